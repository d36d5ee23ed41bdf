/*
 * Lays out a table object in two phases: measuring, which resolves one size for every column and
 * row, and paging, which fills a slice of the table of a given height and keeps unfinished content
 * for the next call. The first measuring call runs EnsureLayout once. It builds a grid of cells
 * with span markers, measures content, and resolves column widths before row heights, because row
 * heights are measured at the resolved column widths. Column and row sizes live in SizeInfo lists,
 * while cells covering more than one column or row are kept in separate grids indexed by start and
 * span. GenerateFixedTable2 then binds rows into a LayoutTable against the height left in
 * pageState. It keeps content generators, span counters and per-column start rows between calls,
 * and clones the fitted rows into resultTable.
 */
using System;
using TableParagraph = FlowBlock;
using CellContent = TextPage;
using SizeInfo = zVyZ;
using DrawContext = OZCDC;
using LayoutRect = oz.@internal.OZRect;
using SizeInfoList = OZList<zVyZ>;
using ColumnStateList = OZList<ColumnState>;
using NativeMath = zyuZ;
using HeightMap = z3uZ;

/// <summary>
/// Holds the measuring results and paging state for one source table. isMeasured is only ever set
/// to true, so an instance measures its table a single time and then keeps those sizes.
/// </summary>
internal class TableLayout {
    /// <summary>
    /// Share of the border width counted on each side when table-level sizes add or remove the
    /// outer border. The same 0.75 appears as a literal in CalcColumnsWidth, CalcRowsHeight,
    /// GenerateFixedTable2, MeasureWidth and MeasureHeight.
    /// </summary>
    private const double BorderScale = 0.75;
    /// <summary>
    /// Equals log10(e), so multiplying Math.Log by it gives a base-10 logarithm.
    /// CalcColumnsWidth_Auto uses this value as a literal to weigh auto columns.
    /// </summary>
    private const double Log10E = 0.4342944819032518;

    /// <summary>
    /// Drawing context and wrapping options come from SetWordMethod. They are passed to every
    /// content measurement and page generation, so they must be set before the first measuring
    /// call.
    /// </summary>
    private DrawContext drawContext;
    private bool wordWrap;
    private double wrapSpace;
    private double spacing;
    /// <summary>
    /// Client area set by SetArea. Table modes 1 and 3 size the table from it, and MeasureColumns
    /// passes clientWidth as the limit for content widths.
    /// </summary>
    private double clientWidth;
    private double clientHeight;
    /// <summary>
    /// Target table size chosen by CalcTableWidth and CalcTableHeight. It keeps its previous value
    /// when the table's mode code is not 1, 2 or 3.
    /// </summary>
    private double tableWidth;
    private double tableHeight;
    /// <summary>
    /// When set, the correction passes may scale flexible tracks up to fill the target; when clear,
    /// they may only scale them down.
    /// </summary>
    private bool isWidthStretched;
    private bool isHeightStretched;

    //
    // Fields
    //
    private double borderWidth; // border width
    private double cellPadding; // cell padding
    private double cellSpacing; // cell spacing
    /// <summary>
    /// sourceTable is only read here. resultTable is a clone rebuilt by each GenerateFixedTable2
    /// call that places at least one row.
    /// </summary>
    private TableObject sourceTable;
    private TableObject resultTable;
    private int columnCount; // number of columns
    private int rowCount; // number of rows
    private bool isMeasured;
    /// <summary>
    /// cellGrid maps each (row, column) slot either to the cell that starts there or to the
    /// TableCell.xMkdQ marker for the slots its spans cover. cellStates keeps a matching CellState
    /// for each starting slot, and that state holds the cell's content generator from one page to
    /// the next.
    /// </summary>
    private ObjectGrid cellGrid;
    private ObjectGrid cellStates;
    /// <summary>
    /// One SizeInfo per column and per row. A pass sets xljdQ to the size and sets xjjdQ so later
    /// passes skip that track; the other members keep the bounds gathered by MeasureColumns and
    /// MeasureRows.
    /// </summary>
    private SizeInfoList columns;
    private SizeInfoList rows;
    /// <summary>
    /// Indexed by start track and span length, which is why InitSizes adds one slot to the second
    /// dimension. Each slot holds one SizeInfo merged from every multi-track cell with that start
    /// and span.
    /// </summary>
    private ObjectGrid spannedColumns;
    private ObjectGrid spannedRows;
    /// <summary>
    /// Set by DetectColumnModes and DetectRowModes from xUeQ codes 3, 1 and 2. The percent passes
    /// read hasAutoColumns and hasAutoRows to pick a denominator.
    /// </summary>
    private bool hasPercentColumns;
    private bool hasAutoColumns;
    private bool hasFixedColumns;
    private bool hasPercentRows;
    private bool hasAutoRows;
    private bool hasFixedRows;
    /// <summary>
    /// Paging cursor shared by BindRow, BindCell and GenerateFixedTable2. Here xNldQ is the next
    /// source row to bind, xOldQ the height still free, xQldQ the count of layout rows produced,
    /// xMldQ the source row read as the page's first, and xRldQ whether row-spanning cells are left
    /// unfinished.
    /// </summary>
    private PageState pageState;
    private LayoutTable layoutTable;
    /// <summary>
    /// Per column, xZpQ records the source row used to find a row-spanning cell, and xpjdQ records
    /// whether that cell was placed. GenerateFixedTable2 reads both on its next call to continue
    /// split cells.
    /// </summary>
    private ColumnStateList columnStates;
    /// <summary>
    /// Per column, the rows of a spanning cell not yet placed. BindCell reads this to cap a cell's
    /// row span and writes back what is left.
    /// </summary>
    private IntArray remainingRowSpans;

    //
    // Constructors
    //
    public TableLayout(TableObject table) {
        // Grids, lists and sizes start empty. EnsureLayout fills them on first use, so the
        // constructor does no measuring.
        this.layoutTable = null;
        this.cellGrid = new ObjectGrid();
        this.columns = new SizeInfoList();
        this.rows = new SizeInfoList();
        this.spannedColumns = new ObjectGrid();
        this.spannedRows = new ObjectGrid();
        this.cellStates = new ObjectGrid();
        this.columnStates = new ColumnStateList();
        this.borderWidth = 0;
        this.cellPadding = 0;
        this.cellSpacing = 0;
        this.isMeasured = false;
        this.sourceTable = table;
        this.remainingRowSpans = new IntArray();
        this.pageState = new PageState();
    }
    //
    // Methods
    //
    private int GetRowCount() { // get rows count
        return this.sourceTable.XMkcq();
    }
    /// <summary>
    /// Counts column spans, not cells, and keeps the widest row. For example, rows with spans
    /// {1,1,1}, {2,1} and {4} give 4.
    /// </summary>
    private int GetMaxColumnCount() { // get most columns count
        int num = 0;
        for (int i = 0; i < this.sourceTable.XMkcq(); i++) {
            TableRow row = this.sourceTable.GetRow(i);
            int num2 = 0;
            int cellCount = row.XUlcq();
            for (int j = 0; j < cellCount; j++) {
                TableCell cell = row.GetCell(j);
                num2 += cell.Xokcq();
            }
            num = System.Math.Max(num, num2);
        }
        return num;
    }
    private void ColumnsCancelFix(int start, int count, int mode, bool isFit) {
        for (int i = 0; i < count; i++) {
            SizeInfo column = this.columns.get(start + i);
            if (column.xUeQ == mode && column.xkjdQ == isFit) {
                column.xjjdQ = false;
            }
        }
    }
    /// <summary>
    /// Only tracks marked resolved count. As a result, CalcColumnsWidth_Auto subtracts the fixed
    /// and percent widths from the space it shares out.
    /// </summary>
    private double GetFixedColumnsWidth() { // get sum of resolved column widths
        double num = 0;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            if (column.xjjdQ) {
                num += column.xljdQ;
            }
        }
        return num;
    }
    private double GetFixedRowsHeight() { // get sum of resolved row heights
        double num = 0;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            if (rowInfo.xjjdQ) {
                num += rowInfo.xljdQ;
            }
        }
        return num;
    }
    private double TotalSingleCellsWidth(int rowIndex) {
        double num = 0;
        TableRow row = this.sourceTable.GetRow(rowIndex);
        int cellCount = row.XUlcq();
        int num2 = 0;
        for (int i = 0; i < cellCount; i++) {
            TableCell cell = row.GetCell(i);
            if (cell.Xokcq() == 1) {
                SizeInfo column = this.columns.get(num2);
                num += column.xljdQ;
            }
            num2 += cell.Xokcq();
        }
        return num;
    }
    /// <summary>
    /// Must run first in EnsureLayout. It fixes columnCount and rowCount, which every later pass
    /// loops over, and it reads border, padding and spacing from the source table.
    /// </summary>
    private void InitSizes() {
        this.columnCount = this.GetMaxColumnCount(); // columns
        this.rowCount = this.GetRowCount(); // rows
        for (int i = 0; i < this.columnCount; i++) { // columns
            this.columns.push(new SizeInfo());
        }
        // The second dimension is columnCount + 1, so a span equal to the full column count still
        // has a slot.
        this.spannedColumns.SetSize(this.columnCount, this.columnCount + 1);
        for (int i = 0; i < this.rowCount; i++) {
            this.rows.push(new SizeInfo());
        }
        this.spannedRows.SetSize(this.rowCount, this.rowCount + 1);
        this.borderWidth = this.sourceTable.XFkcq();
        this.cellPadding = this.sourceTable.XGkcq();
        this.cellSpacing = this.sourceTable.XHkcq();
    }
    /// <summary>
    /// Places each source cell at the first free column of its row, skipping slots already covered
    /// by cells from earlier rows. Example: row 0 holds A (1 column, 2 rows) and B (2 columns). A
    /// covers (0,0) and (1,0), B covers (0,1) and (0,2), so the first cell of row 1 starts at
    /// column 1.
    /// </summary>
    private void BuildCellGrid() {
        int rowIndex = 0; // 当前行值
        int num = 0; // 当前列值
        this.cellGrid.SetSize(this.rowCount, this.columnCount);
        this.cellStates.SetSize(this.rowCount, this.columnCount);
        // Makes a fresh ColumnState for each column. BindCell and GenerateFixedTable2 update them
        // from page to page.
        this.columnStates.setLength(this.columnCount);

        int stateIndex = 0;
        for (; stateIndex < this.columnStates.length(); stateIndex++) {
            this.columnStates.set(stateIndex, new ColumnState());
        }
        for (int i = 0; i < this.rowCount; i++) {
            TableRow row = this.sourceTable.GetRow(i); // 某行的内容
            int cellCount = row.XUlcq();
            int cellIndex = 0;
            for (; cellIndex < cellCount; cellIndex++) {
                int j;
                // The first null slot in this row gives the cell's column. Slots covered by row
                // spans from above hold the marker, not null, so they are skipped.
                for (j = 0; j < this.columnCount; j++) {
                    if (this.cellGrid.Get(i, j) == null) {
                        num = j;
                        break;
                    }
                }
                TableCell cell = row.GetCell(cellIndex);

                // Marks the whole span first, then overwrites the start slot. The start slot ends
                // up holding the cell and every other covered slot holds the marker; cellStates
                // follows the same pattern with its own marker.
                this.cellGrid.Fill(rowIndex, num, cell.Xrkcq(), cell.Xokcq(), TableCell.xMkdQ);
                this.cellGrid.Set(rowIndex, num, cell);
                this.cellStates.Fill(rowIndex, num, cell.Xrkcq(), cell.Xokcq(), CellState.xmjdQ);
                this.cellStates.Set(rowIndex, num, new CellState());
                num += cell.Xokcq(); // 当前列位置加值
            }
            rowIndex++; // 行加值
        }
    }
    /// <summary>
    /// For each column, collects bounds from the cells that start in it. Single-column cells update
    /// the column's SizeInfo; wider cells update the spannedColumns entry for their start and span.
    /// Each measured width gets the padding on both sides plus 2 when there is a border, so padding
    /// 3 with a border adds 8.
    /// </summary>
    private void MeasureColumns() {
        double num = (this.borderWidth > 0 ? 2 : 0);
        double num2 = this.cellPadding * 2 + num;
        for (int i = 0; i < this.rowCount; i++) {
            int startColumn = 0;
            for (int j = 0; j < this.columnCount; j++) {
                SizeInfo column = this.columns.get(j);
                TableCell cell = (TableCell)this.cellGrid.Get(i, j);
                // Only start slots are measured. Covered slots hold a marker, so each spanning
                // cell is measured once.
                if (cell != TableCell.xHjdQ && cell != TableCell.xMkdQ) {
                    double num4 = 0;
                    double num5 = 0;
                    TableParagraph cellContent = cell.Xpkcq();
                    if (cellContent != null) {
                        // The width measured with mode 0 goes to xpqbQ and the one with mode 1 to
                        // xoqbQ. Both are limited by clientWidth and include the padding
                        // allowance.
                        num4 = cellContent.MeasureWidth(0, this.clientWidth, this.drawContext, cell.XSlcq(), this.spacing) + num2;
                        num5 = cellContent.MeasureWidth(1, this.clientWidth, this.drawContext, cell.XSlcq(), this.spacing) + num2;
                    }
                    if (cell.Xokcq() <= 1) { // 合并列小于等于1
                        column.xpqbQ = System.Math.Max(column.xpqbQ, num4);
                        column.xoqbQ = System.Math.Max(column.xoqbQ, num5);
                        // xUeQ keeps the largest mode code among the column's cells, so one code-3
                        // cell makes the column percent-sized even if other cells use 1 or 2.
                        column.xUeQ = System.Math.Max(column.xUeQ, cell.XClcq());
                        int widthMode = cell.XClcq();
                        switch (widthMode) {
                        case 2:
                            column.xhjdQ = System.Math.Max(column.xhjdQ, cell.GetWidth());
                            break;
                        case 3:
                            column.xijdQ = System.Math.Max(column.xijdQ, cell.GetWidth());
                            break;
                        // Code-0 cells have no separate store; their stated width only raises
                        // xoqbQ.
                        case 0:
                            column.xoqbQ = System.Math.Max(column.xoqbQ, cell.GetWidth());
                            break;
                        }
                    } else { // 跨列
                        startColumn = j;
                        // The span is clipped to the columns left from this start, so a cell
                        // reaching past the last column is stored under a shorter span.
                        int span = System.Math.Min(cell.Xokcq(), this.columns.length() - startColumn);
                        SizeInfo spanned = (SizeInfo)this.spannedColumns.Get(startColumn, span);
                        if (spanned == null) {
                            spanned = new SizeInfo();
                            this.spannedColumns.Set(startColumn, span, spanned);
                        }
                        spanned.xpqbQ = System.Math.Max(spanned.xpqbQ, num4);
                        spanned.xoqbQ = System.Math.Max(spanned.xoqbQ, num5);
                        spanned.xUeQ = System.Math.Max(spanned.xUeQ, cell.XClcq());
                        int widthMode = cell.XClcq();
                        switch (widthMode) {
                        case 2:
                            spanned.xhjdQ = System.Math.Max(spanned.xhjdQ, cell.GetWidth());
                            break;
                        case 3:
                            spanned.xijdQ = System.Math.Max(spanned.xijdQ, cell.GetWidth());
                            break;
                        }
                    }
                    startColumn += cell.Xokcq();
                }
            }
        }
    }
    /// <summary>
    /// Width given to a cell covering span columns when its height is measured. It is each resolved
    /// width minus 2 when there is a border, plus spacing between them. Example: widths 50 and 60
    /// with a border, spacing 4, span 2 gives 4 + 48 + 58 = 110.
    /// </summary>
    private double GetColWidth(int columnIndex, int span) {
        double num = (this.borderWidth > 0 ? 2 : 0);
        double num2 = this.cellSpacing * (span - 1);
        for (int i = 0; i < span; i++) { // get sum of width
            SizeInfo column = this.columns.get(columnIndex + i);
            num2 += column.xljdQ - num;
        }
        return num2;
    }
    /// <summary>
    /// Needs resolved column widths, because content heights are measured at GetColWidth. Row-level
    /// modes and heights are collected first. Then each column is scanned top to bottom, and cells
    /// starting there add their height to their row or, if they span rows, to spannedRows.
    /// </summary>
    private void MeasureRows() {
        double num = (this.borderWidth > 0 ? 2 : 0);
        double num2 = this.cellPadding * 2 + num;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            TableRow row = this.sourceTable.GetRow(i);
            rowInfo.xUeQ = System.Math.Max(rowInfo.xUeQ, row.Xylcq());
            int heightMode = row.Xylcq();
            switch (heightMode) {
            case 2:
                rowInfo.xhjdQ = System.Math.Max(rowInfo.xhjdQ, row.GetHeight());
                break;
            case 3:
                rowInfo.xijdQ = System.Math.Max(rowInfo.xijdQ, row.GetHeight());
                break;
            case 0:
                rowInfo.xoqbQ = System.Math.Max(rowInfo.xoqbQ, row.GetHeight());
                break;
            }
        }
        for (int i = 0; i < this.columnCount; i++) {
            int startRow = 0;
            for (int j = 0; j < this.rowCount; j++) {
                SizeInfo rowInfo = this.rows.get(j);
                TableCell cell = (TableCell)this.cellGrid.Get(j, i);
                if (cell != TableCell.xHjdQ && cell != TableCell.xMkdQ) {
                    double num4 = 0;
                    TableParagraph cellContent = cell.Xpkcq();
                    if (cellContent != null) {
                        cellContent.SetParent(null);
                        double colWidth = this.GetColWidth(i, cell.Xokcq());
                        num4 = cellContent.MeasureHeight(colWidth, this.drawContext, cell.XSlcq(), this.spacing, this.wrapSpace) + num2;
                    }
                    if (cell.Xrkcq() <= 1) {
                        // For single-row cells both bounds take the same measured height, unlike
                        // columns, where two different measurements are kept.
                        rowInfo.xpqbQ = System.Math.Max(rowInfo.xpqbQ, num4);
                        rowInfo.xoqbQ = System.Math.Max(rowInfo.xoqbQ, num4);
                        rowInfo.xUeQ = System.Math.Max(rowInfo.xUeQ, cell.Xylcq());
                        int heightMode = cell.Xylcq();
                        switch (heightMode) {
                        case 2:
                            rowInfo.xhjdQ = System.Math.Max(rowInfo.xhjdQ, cell.GetHeight());
                            break;
                        case 3:
                            rowInfo.xijdQ = System.Math.Max(rowInfo.xijdQ, cell.GetHeight());
                            break;
                        case 0:
                            rowInfo.xoqbQ = System.Math.Max(rowInfo.xoqbQ, cell.GetHeight());
                            break;
                        }
                    } else {
                        startRow = j;
                        // Row spans are clipped to the rows that remain, in the same way column
                        // spans are.
                        int span = System.Math.Min(cell.Xrkcq(), this.rows.length() - startRow);
                        SizeInfo spanned = (SizeInfo)this.spannedRows.Get(startRow, span);
                        if (spanned == null) {
                            spanned = new SizeInfo();
                            this.spannedRows.Set(startRow, span, spanned);
                        }
                        spanned.xpqbQ = System.Math.Max(spanned.xpqbQ, num4);
                        spanned.xoqbQ = System.Math.Max(spanned.xoqbQ, num4);
                        spanned.xUeQ = System.Math.Max(spanned.xUeQ, cell.Xylcq());
                        int heightMode = cell.Xylcq();
                        switch (heightMode) {
                        case 2:
                            spanned.xhjdQ = System.Math.Max(spanned.xhjdQ, cell.GetHeight());
                            break;
                        case 3:
                            spanned.xijdQ = System.Math.Max(spanned.xijdQ, cell.GetHeight());
                            break;
                        }
                    }
                    startRow += cell.Xrkcq();
                }
            }
        }
    }
    /// <summary>
    /// The flags are rebuilt from scratch on each call; codes outside 1, 2 and 3 set none of them.
    /// </summary>
    private void DetectColumnModes() {
        this.hasAutoColumns = false;
        this.hasPercentColumns = false;
        this.hasFixedColumns = false;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            int mode = column.xUeQ;
            switch (mode) {
            case 3:
                this.hasPercentColumns = true;
                break;
            case 1:
                this.hasAutoColumns = true;
                break;
            case 2:
                this.hasFixedColumns = true;
                break;
            }
        }
    }
    private void DetectRowModes() {
        this.hasAutoRows = false;
        this.hasPercentRows = false;
        this.hasFixedRows = false;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            int mode = rowInfo.xUeQ;
            switch (mode) {
            case 3:
                this.hasPercentRows = true;
                break;
            case 1:
                this.hasAutoRows = true;
                break;
            case 2:
                this.hasFixedRows = true;
                break;
            }
        }
    }
    /// <summary>
    /// Code 1 takes the whole client width, code 2 the table's own width, and code 3 a percentage
    /// of the client width (client 600 at 50 gives 300). Stretching is on for any percent column
    /// and for codes 2 and 3. So only a code-1 table without percent columns keeps flexible columns
    /// from growing.
    /// </summary>
    private void CalcTableWidth() {
        switch (this.sourceTable.XClcq()) {
        case 1:
            this.tableWidth = this.clientWidth;
            break;
        case 2:
            this.tableWidth = this.sourceTable.GetWidth();
            break;
        case 3:
            this.tableWidth = this.clientWidth * this.sourceTable.GetWidth() / 100;
            break;
        }
        this.isWidthStretched = (this.hasPercentColumns || this.sourceTable.XClcq() == 2 || this.sourceTable.XClcq() == 3);
    }
    /// <summary>
    /// Uses the same codes as the width, but stretching follows the code alone: code 1 fills the
    /// client height without letting rows grow, and codes 2 and 3 allow growth.
    /// </summary>
    private void CalcTableHeight() {
        switch (this.sourceTable.Xylcq()) {
        case 1:
            this.tableHeight = this.clientHeight;
            this.isHeightStretched = false;
            break;
        case 2:
            this.tableHeight = this.sourceTable.GetHeight();
            this.isHeightStretched = true;
            break;
        case 3:
            this.tableHeight = this.clientHeight * this.sourceTable.GetHeight() / 100;
            this.isHeightStretched = true;
            break;
        }
    }
    /// <summary>
    /// Fixed columns take the larger of their requested width and xoqbQ, and are marked resolved so
    /// later passes leave them alone.
    /// </summary>
    private void CalcColumnsWidth_Fixed() {
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            if (column.xUeQ == 2) {
                column.xjjdQ = true;
                column.xljdQ = System.Math.Max(column.xhjdQ, column.xoqbQ);
            }
        }
    }
    /// <summary>
    /// When auto columns exist, percents are taken of the full width (denominator 100); otherwise
    /// they are normalised by their own sum so together they fill it. Example: width 400 with
    /// columns at 30 and 20 gives 240 and 160 without auto columns, and 120 and 80 with them. Each
    /// result has xoqbQ as its minimum, and xkjdQ records whether that minimum won.
    /// </summary>
    private void CalcColumnsWidth_Percent(double width) {
        if (this.hasPercentColumns) {
            double num = width;
            double num2 = 0;
            if (this.hasAutoColumns) {
                num2 = 100;
            } else {
                for (int i = 0; i < this.columnCount; i++) {
                    SizeInfo column = this.columns.get(i);
                    if (!column.xjjdQ && column.xUeQ == 3) {
                        num2 += column.xijdQ;
                    }
                }
            }
            for (int i = 0; i < this.columnCount; i++) {
                SizeInfo column = this.columns.get(i);
                if (!column.xjjdQ && column.xUeQ == 3) {
                    column.xjjdQ = true;
                    column.xljdQ = System.Math.Max(num * column.xijdQ / num2, column.xoqbQ);
                    column.xkjdQ = (column.xljdQ <= column.xoqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Shares what fixed and percent columns leave among the auto columns, in proportion to log10
    /// of xpqbQ, so wide content gains less than linearly. Example: with 300 left and xpqbQ of 10
    /// and 100, the logs are 1 and 2, giving 100 and 200 (each at least xoqbQ). Without stretching
    /// the share is 0, so each column takes xpqbQ.
    /// </summary>
    private void CalcColumnsWidth_Auto(double width) {
        double num = width - this.GetFixedColumnsWidth();
        double num2 = 0;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            if (!column.xjjdQ && column.xUeQ == 1 && column.xpqbQ > 0) {
                num2 += System.Math.Log(column.xpqbQ) * 0.4342944819032518;
            }
        }
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            if (!column.xjjdQ && column.xUeQ == 1) {
                column.xjjdQ = true;
                double num3 = 0;
                if (this.isWidthStretched) {
                    num3 = System.Math.Max(num * (System.Math.Log(column.xpqbQ) * 0.4342944819032518 / num2), column.xoqbQ);
                }
                column.xljdQ = System.Math.Max(num3, column.xpqbQ);
                column.xkjdQ = (column.xljdQ <= column.xpqbQ);
            }
        }
    }
    /// <summary>
    /// Rescales auto columns still above their xpqbQ minimum so the whole row fits the width; the
    /// other columns keep their sizes and these share what is left. Example: width 500 and total
    /// 600, of which 300 is flexible, leaves 200, a ratio of 2/3. A ratio above 1 applies only when
    /// stretching; with no flexible column the ratio is 0 but no column qualifies.
    /// </summary>
    private void CorrectWidth_Auto1(double width) {
        double num = 0;
        double num2 = 0;
        double num3 = 0;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            num += column.xljdQ;
            if (column.xUeQ == 1 && !column.xkjdQ) {
                num2 += column.xljdQ;
            }
        }
        num3 = width - (num - num2);
        double num4;
        if (num2 == 0) {
            num4 = 0;
        } else {
            num4 = num3 / num2;
        }
        if ((this.isWidthStretched || !(num4 > 1)) && !double.IsNaN(num4)) {
            for (int i = 0; i < this.columnCount; i++) {
                SizeInfo column = this.columns.get(i);
                if (column.xUeQ == 1 && !column.xkjdQ) {
                    column.xljdQ = System.Math.Max(column.xljdQ * num4, column.xpqbQ);
                    column.xkjdQ = (column.xljdQ <= column.xpqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Second pass, for auto columns that ended at their minimum (xkjdQ set), with xoqbQ as the
    /// minimum. It runs after CorrectWidth_Auto1 and works on the widths that pass left.
    /// </summary>
    private void CorrectWidth_Auto2(double width) {
        double num = 0;
        double num2 = 0;
        double num3 = 0;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            num += column.xljdQ;
            if (column.xUeQ == 1 && column.xkjdQ) {
                num2 += column.xljdQ;
            }
        }
        num3 = width - (num - num2);
        double num4;
        if (num2 == 0) {
            num4 = 0;
        } else {
            num4 = num3 / num2;
        }
        if (this.isWidthStretched || !(num4 > 1)) {
            for (int i = 0; i < this.columnCount; i++) {
                SizeInfo column = this.columns.get(i);
                if (column.xUeQ == 1 && column.xkjdQ) {
                    column.xljdQ = System.Math.Max(column.xljdQ * num4, column.xoqbQ);
                    column.xkjdQ = (column.xljdQ <= column.xpqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Same rescaling for percent columns still wider than xoqbQ. It runs last, on the totals
    /// produced by both auto corrections.
    /// </summary>
    private void CorrectWidth_Percent(double width) {
        double num = 0;
        double num2 = 0;
        double num3 = 0;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            num += column.xljdQ;
            if (column.xUeQ == 3 && column.xljdQ > column.xoqbQ) {
                num2 += column.xljdQ;
            }
        }
        num3 = width - (num - num2);
        double num4;
        if (num2 == 0) {
            num4 = 0;
        } else {
            num4 = num3 / num2;
        }
        if (this.isWidthStretched || !(num4 > 1)) {
            for (int i = 0; i < this.columnCount; i++) {
                SizeInfo column = this.columns.get(i);
                if (column.xUeQ == 3 && column.xljdQ > column.xoqbQ) {
                    column.xljdQ = System.Math.Max(column.xljdQ * num4, column.xoqbQ);
                    column.xkjdQ = (column.xljdQ <= column.xpqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Visits every (start, span) slot. For each recorded spanning cell it sums the current widths
    /// of the covered columns, and if that falls short of what the cell needs, spreads the need
    /// over them with CorrectWidth_SingleCells. The need is xhjdQ for code 2, xpqbQ for code 1 and
    /// a percentage of the width for code 3; code-0 spans only store the sum.
    /// </summary>
    private void CalcColumnsWidth_Spaned(double width) {
        int width2 = this.spannedColumns.GetWidth();
        int height = this.spannedColumns.GetHeight();
        for (int i = 0; i < width2; i++) {
            for (int j = 0; j < height; j++) {
                SizeInfo spanned = (SizeInfo)this.spannedColumns.Get(j, i);
                if (spanned != null) {
                    double num = 0;
                    for (int k = 0; k < i; k++) {
                        SizeInfo column = this.columns.get(j + k);
                        num += column.xljdQ;
                    }
                    spanned.xljdQ = num;
                    if (spanned.xUeQ == 2 && num < spanned.xhjdQ) {
                        spanned.xljdQ = spanned.xhjdQ;
                        this.CorrectWidth_SingleCells(spanned.xhjdQ, j, i);
                    }
                    if (spanned.xUeQ == 1 && num < spanned.xpqbQ) {
                        spanned.xljdQ = spanned.xpqbQ;
                        this.CorrectWidth_SingleCells(spanned.xpqbQ, j, i);
                    }
                    if (spanned.xUeQ == 3) {
                        // Example: 25 of an available width of 480 needs 120.
                        double num2 = spanned.xijdQ / 100 * width;
                        if (num < num2) {
                            spanned.xljdQ = num2;
                            this.CorrectWidth_SingleCells(num2, j, i);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Stretches the covered columns to the given width. First, percent and auto columns are scaled
    /// in proportion to their widths, each at least xoqbQ. Then code-2 columns are multiplied by
    /// what remains divided by their own sum, but only when that ratio is positive. Example: no
    /// flexible columns and fixed widths 40 and 60 with width 150 gives a ratio of 1.5, so 60 and
    /// 90.
    /// </summary>
    private void CorrectWidth_SingleCells(double width, int start, int count) {
        double num = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo column = this.columns.get(start + i);
            int mode = column.xUeQ;
            if (mode == 3 || mode == 1) {
                num += column.xljdQ;
            }
        }
        for (int i = 0; i < count; i++) {
            int index = start + i;
            SizeInfo column = this.columns.get(index);
            int mode = column.xUeQ;
            if (mode == 3 || mode == 1) {
                if (column.xljdQ != 0 || num != 0) {
                    column.xljdQ = System.Math.Max(width * column.xljdQ / num, column.xoqbQ);
                } else {
                    column.xljdQ = width;
                }
            }
        }
        double num2 = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo column = this.columns.get(start + i);
            int mode = column.xUeQ;
            if (mode == 3 || mode == 1) {
                num2 += column.xljdQ;
            }
        }
        double num3 = width - num2;
        num = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo column = this.columns.get(start + i);
            if (column.xUeQ == 2) {
                num += column.xljdQ;
            }
        }
        double num4;
        if (num == 0) {
            num4 = 0;
        } else {
            num4 = num3 / num;
        }
        if (num4 > 0 && !double.IsNaN(num4)) {
            for (int i = 0; i < count; i++) {
                int index = start + i;
                SizeInfo column = this.columns.get(index);
                if (column.xUeQ == 2) {
                    column.xljdQ = System.Math.Max(column.xljdQ * num4, column.xoqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Available width removes the outer border (0.75 of it per side), one spacing plus the border
    /// allowance per column, and a final spacing. Example: table 500, border 1, spacing 2, three
    /// columns gives 500 - (1.5 + 4*3 + 2) = 484.5. Order matters: fixed columns resolve first so
    /// later passes skip them, and spanned cells are enforced before the three corrections, each of
    /// which works on the previous result.
    /// </summary>
    private void CalcColumnsWidth() {
        int num = this.columnCount;
        double num2 = this.borderWidth * 2 * 0.75;
        double num3 = (this.borderWidth > 0 ? 2 : 0);
        double num4 = this.cellSpacing;
        double num5 = this.tableWidth - (num2 + (num4 + num3) * num + num4);
        this.CalcColumnsWidth_Fixed();
        this.CalcColumnsWidth_Percent(num5);
        this.CalcColumnsWidth_Auto(num5);
        this.CalcColumnsWidth_Spaned(num5);
        this.CorrectWidth_Auto1(num5);
        this.CorrectWidth_Auto2(num5);
        this.CorrectWidth_Percent(num5);
    }
    /// <summary>
    /// Uses the same available-height formula as for columns. Auto rows resolve before percent
    /// rows, and the corrections run the auto pass first and then two percent passes.
    /// </summary>
    private void CalcRowsHeight() {
        int num = this.rowCount;
        double num2 = this.borderWidth * 2 * 0.75;
        double num3 = (this.borderWidth > 0 ? 2 : 0);
        double num4 = this.cellSpacing;
        double num5 = this.tableHeight - (num2 + (num4 + num3) * num + num4);
        this.CalcRowsHeight_Fixed();
        this.CalcRowsHeight_Auto(num5);
        this.CalcRowsHeight_Percent(num5);
        this.CalcRowsHeight_Spaned(num5);
        this.CorrectHeight_Auto1(num5);
        this.CorrectHeight_Percent1(num5);
        this.CorrectHeight_Percent2(num5);
    }
    /// <summary>
    /// Fixed rows take the larger of their requested height and xoqbQ, and are marked resolved.
    /// </summary>
    private void CalcRowsHeight_Fixed() {
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            if (rowInfo.xUeQ == 2) {
                rowInfo.xjjdQ = true;
                rowInfo.xljdQ = System.Math.Max(rowInfo.xhjdQ, rowInfo.xoqbQ);
            }
        }
    }
    /// <summary>
    /// This pass runs when any row is percent-sized.
    /// </summary>
    private void CalcRowsHeight_Percent(double height) {
        if (this.hasPercentRows) {
            double num = height;
            double num2 = 0;
            // When auto rows exist, percents are of the whole height; otherwise they are
            // normalised by their own sum, as for columns.
            if (this.hasAutoRows) {
                num2 = 100;
            } else {
                for (int i = 0; i < this.rowCount; i++) {
                    SizeInfo rowInfo = this.rows.get(i);
                    if (!rowInfo.xjjdQ && rowInfo.xUeQ == 3) {
                        num2 += rowInfo.xijdQ;
                    }
                }
            }
            for (int i = 0; i < this.rowCount; i++) {
                SizeInfo rowInfo = this.rows.get(i);
                if (!rowInfo.xjjdQ && rowInfo.xUeQ == 3) {
                    rowInfo.xjjdQ = true;
                    rowInfo.xljdQ = System.Math.Max(num * rowInfo.xijdQ / num2, rowInfo.xoqbQ);
                    rowInfo.xkjdQ = (rowInfo.xljdQ <= rowInfo.xoqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Auto rows take the larger of their two measured bounds. No space is shared out here, so
    /// growth is left to CorrectHeight_Auto1.
    /// </summary>
    private void CalcRowsHeight_Auto(double height) {
        this.GetFixedRowsHeight();
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            if (!rowInfo.xjjdQ && rowInfo.xUeQ == 1) {
                rowInfo.xjjdQ = true;
                rowInfo.xljdQ = System.Math.Max(rowInfo.xoqbQ, rowInfo.xpqbQ);
                rowInfo.xkjdQ = (rowInfo.xljdQ <= rowInfo.xpqbQ);
            }
        }
    }
    /// <summary>
    /// Scales all auto rows, not only those above their minimum, to fill what the other rows leave.
    /// Rows only grow: a ratio under 1 is skipped, and a ratio over 1 applies only when the height
    /// is stretched. Example: height 400 and total 300, of which 100 is auto, leaves 200, so auto
    /// rows double (each at least xpqbQ).
    /// </summary>
    private void CorrectHeight_Auto1(double height) {
        double num = 0;
        double num2 = 0;
        double num3 = 0;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            num += rowInfo.xljdQ;
            if (rowInfo.xUeQ == 1) {
                num2 += rowInfo.xljdQ;
            }
        }
        num3 = height - (num - num2);
        double num4 = num3 / num2;
        if (this.isHeightStretched || !(num4 > 1)) {
            if (!(num4 < 1)) {
                for (int i = 0; i < this.rowCount; i++) {
                    SizeInfo rowInfo = this.rows.get(i);
                    if (rowInfo.xUeQ == 1) {
                        rowInfo.xljdQ = System.Math.Max(rowInfo.xljdQ * num4, rowInfo.xpqbQ);
                        rowInfo.xkjdQ = (rowInfo.xljdQ <= rowInfo.xpqbQ);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reassigns every percent row, including those set by earlier passes. With auto rows, the base
    /// is the other rows' total grown so that the percent rows take their share: others 300 and
    /// percents summing 40 give a base of 500, so a 40 row gets 200 and the total is 500. Without
    /// auto rows the base is the available height. Each row is at least xoqbQ.
    /// </summary>
    private void CorrectHeight_Percent1(double height) {
        if (this.hasPercentRows) {
            double num = 0;
            for (int i = 0; i < this.rowCount; i++) {
                SizeInfo rowInfo = this.rows.get(i);
                if (rowInfo.xUeQ == 3) {
                    num += rowInfo.xijdQ;
                }
            }
            double num2 = 0;
            if (this.hasAutoRows) {
                for (int i = 0; i < this.rowCount; i++) {
                    SizeInfo rowInfo = this.rows.get(i);
                    if (rowInfo.xUeQ != 3) {
                        num2 += rowInfo.xljdQ;
                    }
                }
                if (num < 100) {
                    num2 = num2 * 100 / (100 - num);
                }
            } else {
                num2 = height;
            }
            for (int i = 0; i < this.rowCount; i++) {
                SizeInfo rowInfo = this.rows.get(i);
                if (rowInfo.xUeQ == 3) {
                    rowInfo.xjjdQ = true;
                    rowInfo.xljdQ = System.Math.Max(num2 * rowInfo.xijdQ / 100, rowInfo.xoqbQ);
                    rowInfo.xkjdQ = (rowInfo.xljdQ <= rowInfo.xoqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Final rescale of percent rows above their xoqbQ minimum to fit the height, growing only when
    /// stretched, as CorrectWidth_Percent does for columns.
    /// </summary>
    private void CorrectHeight_Percent2(double height) {
        double num = 0;
        double num2 = 0;
        double num3 = 0;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            num += rowInfo.xljdQ;
            if (rowInfo.xUeQ == 3 && rowInfo.xljdQ > rowInfo.xoqbQ) {
                num2 += rowInfo.xljdQ;
            }
        }
        num3 = height - (num - num2);
        double num4 = num3 / num2;
        if (this.isHeightStretched || !(num4 > 1)) {
            for (int i = 0; i < this.rowCount; i++) {
                SizeInfo rowInfo = this.rows.get(i);
                if (rowInfo.xUeQ == 3 && rowInfo.xljdQ > rowInfo.xoqbQ) {
                    rowInfo.xljdQ = System.Math.Max(rowInfo.xljdQ * num4, rowInfo.xoqbQ);
                    rowInfo.xkjdQ = (rowInfo.xljdQ <= rowInfo.xpqbQ);
                }
            }
        }
    }
    /// <summary>
    /// Row version of CalcColumnsWidth_Spaned: when a spanning cell's covered rows are too short,
    /// its need is spread over them.
    /// </summary>
    private void CalcRowsHeight_Spaned(double height) {
        int width = this.spannedRows.GetWidth();
        int height2 = this.spannedRows.GetHeight();
        for (int i = 0; i < width; i++) {
            for (int j = 0; j < height2; j++) {
                SizeInfo spanned = (SizeInfo)this.spannedRows.Get(j, i);
                if (spanned != null) {
                    double num = 0;
                    for (int k = 0; k < i; k++) {
                        SizeInfo rowInfo = this.rows.get(j + k);
                        num += rowInfo.xljdQ;
                    }
                    spanned.xljdQ = num;
                    if (spanned.xUeQ == 2 && num < spanned.xhjdQ) {
                        spanned.xljdQ = spanned.xhjdQ;
                        this.CorrectHeight_SingleCells(spanned.xhjdQ, j, i);
                    }
                    if (spanned.xUeQ == 1 && num < spanned.xpqbQ) {
                        spanned.xljdQ = spanned.xpqbQ;
                        this.CorrectHeight_SingleCells(spanned.xpqbQ, j, i);
                    }
                    if (spanned.xUeQ == 3) {
                        double num2 = spanned.xijdQ / 100 * height;
                        if (num < num2) {
                            spanned.xljdQ = num2;
                            this.CorrectHeight_SingleCells(num2, j, i);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Like CorrectWidth_SingleCells, except that code-2 rows each take a share of the leftover
    /// height in proportion to their heights, rather than being multiplied by a ratio, with xoqbQ
    /// as their minimum. Example: no flexible rows, fixed rows 40 and 60, height 150 gives shares
    /// of 60 and 90.
    /// </summary>
    private void CorrectHeight_SingleCells(double height, int start, int count) {
        double num = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo rowInfo = this.rows.get(start + i);
            int mode = rowInfo.xUeQ;
            if (mode == 3 || mode == 1) {
                num += rowInfo.xljdQ;
            }
        }
        for (int i = 0; i < count; i++) {
            int index = start + i;
            SizeInfo rowInfo = this.rows.get(index);
            int mode = rowInfo.xUeQ;
            if (mode == 3 || mode == 1) {
                if (rowInfo.xljdQ != 0 || num != 0) {
                    rowInfo.xljdQ = System.Math.Max(height * rowInfo.xljdQ / num, rowInfo.xoqbQ);
                } else {
                    rowInfo.xljdQ = height;
                }
            }
        }
        double num2 = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo rowInfo = this.rows.get(start + i);
            int mode = rowInfo.xUeQ;
            if (mode == 3 || mode == 1) {
                num2 += rowInfo.xljdQ;
            }
        }
        double num3 = height - num2;
        num = 0;
        for (int i = 0; i < count; i++) {
            SizeInfo rowInfo = this.rows.get(start + i);
            if (rowInfo.xUeQ == 2) {
                num += rowInfo.xljdQ;
            }
        }
        for (int i = 0; i < count; i++) {
            int index = start + i;
            SizeInfo rowInfo = this.rows.get(index);
            if (rowInfo.xUeQ == 2) {
                if (rowInfo.xljdQ != 0 || num != 0) {
                    rowInfo.xljdQ = System.Math.Max(num3 * rowInfo.xljdQ / num, rowInfo.xoqbQ);
                } else {
                    rowInfo.xljdQ = num3;
                }
            }
        }
    }
    /// <summary>
    /// Runs the whole sizing chain once. Columns come before rows because MeasureRows measures
    /// content at the resolved column widths, and DetectColumnModes must come before
    /// CalcTableWidth, which reads hasPercentColumns. SetWordMethod and SetArea therefore have to
    /// be called before the first measuring call.
    /// </summary>
    private void EnsureLayout() {
        if (!this.isMeasured) {
            this.InitSizes();
            this.BuildCellGrid();
            this.MeasureColumns();
            this.DetectColumnModes();
            this.CalcTableWidth();
            this.CalcColumnsWidth();
            this.MeasureRows();
            this.DetectRowModes();
            this.CalcTableHeight();
            this.CalcRowsHeight();
            this.isMeasured = true;
        }
    }
    /// <summary>
    /// Returns the table built by the most recent GenerateFixedTable2 call that placed rows, or
    /// null before any such call.
    /// </summary>
    public TableObject XGncq() {
        return this.resultTable;
    }
    public void SetWordMethod(DrawContext dc, bool wordWrap, double wrapSpace, double spacing) {
        this.drawContext = dc;
        this.wordWrap = wordWrap;
        this.wrapSpace = wrapSpace;
        this.spacing = spacing;
    }
    public void SetArea(double clientWidth, double clientHeight) {
        this.clientWidth = clientWidth;
        this.clientHeight = clientHeight;
    }
    /// <summary>
    /// Builds a new LayoutTable for one page, with the table's styles and every column width. Row
    /// heights are copied from source row xNldQ onward, so layout row i stands for source row xNldQ
    /// + i.
    /// </summary>
    private void CreateLayoutTable() {
        this.layoutTable = new LayoutTable(this.sourceTable.Xgkcq());
        this.layoutTable.SetCellPadding(this.cellPadding);
        this.layoutTable.SetCellSpacing(this.cellSpacing);
        this.layoutTable.SetBorderWidth(this.borderWidth);
        this.layoutTable.SetBorderColor(this.sourceTable.XUFbq());
        this.layoutTable.SetBorderColorLight(this.sourceTable.Xmkcq());
        this.layoutTable.SetBorderColorDark(this.sourceTable.Xlkcq());
        if (this.sourceTable.Xskcq()) {
            this.layoutTable.SetBackColor(this.sourceTable.XBGbq());
        }
        this.layoutTable.SetRules(this.sourceTable.XBlcq());
        this.layoutTable.SetFrame(this.sourceTable.Xxlcq());
        this.layoutTable.SetSize(this.rowCount, this.columnCount);
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            this.layoutTable.SetColumnWidth(i, column.xljdQ);
        }
        int num = this.rowCount - this.pageState.xNldQ;
        for (int i = 0; i < num; i++) {
            int num2 = this.pageState.xNldQ + i;
            this.layoutTable.SetRowHeight(i, this.rows.get(num2).xljdQ);
            this.layoutTable.SetRowMode(i, this.rows.get(num2).xUeQ);
        }
    }
    /// <summary>
    /// Overload for rows other than the page's top row; it passes isFirstRow as false.
    /// </summary>
    private bool BindCell(TableCell cell, int tableRowIndex, int rowIndex, int colIndex, double cellMaxHeight, ref double cellHeight, ref bool isFailed) {
        return this.BindCell(cell, tableRowIndex, rowIndex, colIndex, cellMaxHeight, ref cellHeight, ref isFailed, false);
    }
    /// <summary>
    /// Places one source cell into layout slot (tableRowIndex, colIndex) and generates as much of
    /// its content as fits. Returns false at once for a zero height limit, false when content
    /// remains for a later page, and true when the content finished or the cell has none. isFailed
    /// is set when no content was produced, and a cellMaxHeight of -1 means the height of the
    /// layout rows the cell covers.
    /// </summary>
    private bool BindCell(TableCell cell, int tableRowIndex, int rowIndex, int colIndex, double cellMaxHeight, ref double cellHeight, ref bool isFailed, bool isFirstRow) {
        isFailed = false;
        bool result = true;
        CellContent content = null;
        ContentList contentList = null;
        ContentList cloneContent = null;
        if (cellMaxHeight == 0) {
            return false;
        }
        LayoutCell layoutCell = this.layoutTable.AddCell(tableRowIndex, colIndex);
        TableRow row = this.sourceTable.GetRow(rowIndex);
        layoutCell.SetOriginalRowIndex(rowIndex);
        // The row background is applied first, so a cell background, when set, overrides it.
        if (row.Xskcq()) {
            layoutCell.SetBackColor(row.XBGbq());
        }
        if (cell.Xskcq()) {
            layoutCell.SetBackColor(cell.XBGbq());
        }
        layoutCell.SetVerticalAlignment(cell.Xdkcq());
        layoutCell.SetHorizontalAlignment(cell.Xckcq());
        layoutCell.SetColSpan(cell.Xokcq());
        layoutCell.SetBorderColor(cell.XUFbq());
        layoutCell.SetBorderColorLight(cell.Xmkcq());
        layoutCell.SetBorderColorDark(cell.Xlkcq());
        // Computes the row span on this page: start from the cell's span, cap it by the count an
        // earlier page left in remainingRowSpans, then keep it within the xQldQ rows produced.
        // Example: a 4-row cell from source row 2, placed at layout row 0 with xQldQ 2 and xMldQ
        // 4, has 0 + 4 > 2, so its span becomes max(1, min(2, 4 + 2 - 4)) = 2.
        int num3 = cell.Xrkcq();
        int num4 = 0;
        if (colIndex < this.remainingRowSpans.GetCount()) {
            num4 = this.remainingRowSpans.GetAt(colIndex);
        }
        if (num4 > 0) {
            num3 = NativeMath.__min(num4, num3);
        }
        if (tableRowIndex + num3 > this.pageState.xQldQ) {
            num3 = System.Math.Max(1, System.Math.Min(this.pageState.xQldQ - tableRowIndex, num3 + rowIndex - this.pageState.xMldQ));
        }
        layoutCell.SetRowSpan(num3);
        // Stores the rows still to place for this column, counted from the carried value when one
        // existed and otherwise from the cell's full span.
        if (num4 > 0) {
            this.remainingRowSpans.SetAtGrow(colIndex, num4 - num3);
        } else {
            this.remainingRowSpans.SetAtGrow(colIndex, cell.Xrkcq() - num3);
        }
        if (cellMaxHeight == -1) {
            cellMaxHeight = this.layoutTable.GetRowSpanHeight(tableRowIndex, num3);
            if (cellMaxHeight == 0) {
                return false;
            }
        }
        TableParagraph paragraph = cell.Xpkcq();
        layoutCell.SetStyleSheet(cell.GetStyleSheet());
        if (paragraph != null) {
            CellState state = (CellState)this.cellStates.Get(rowIndex, colIndex);
            // A content generator is created once per cell and kept in its CellState, so a cell
            // split across pages resumes where the previous page stopped. A finished cell (xojdQ
            // set) never gets a new generator.
            if (!state.xojdQ && state.xnjdQ == null) {
                contentList = new ContentList(this.layoutTable.Xgkcq());
                contentList.Add(paragraph);
                state.xnjdQ = new ContentGenerator(contentList, this.drawContext, true, this.wrapSpace);
            }
            if (state.xnjdQ != null) {
                double colSpanWidth = this.layoutTable.GetColSpanWidth(colIndex, cell.Xokcq());
                double num5 = this.layoutTable.GetRowSpanHeight(tableRowIndex, num3);
                // On the page's top row the row-span height is not a limit (65535), so only
                // cellMaxHeight caps the content.
                if (isFirstRow) {
                    num5 = 65535;
                }
                LayoutRect rect = new LayoutRect(0, 0, colSpanWidth, System.Math.Min(cellMaxHeight, num5));
                // The same inset from layoutTable.XGkcq() is removed from all four sides, then one
                // page of content is generated into the width and height that remain.
                rect.DeflateRect(this.layoutTable.XGkcq(), this.layoutTable.XGkcq(), this.layoutTable.XGkcq(), this.layoutTable.XGkcq());
                state.xnjdQ.GeneratePage(1, rect.XaEq(), rect.XWDq(), this.wordWrap, this.wrapSpace, this.spacing, ref content, ref cloneContent);
                layoutCell.SetContent(content);
                layoutCell.SetCloneContent(cloneContent);
                // Once the generator reports its last page, its content list is released and the
                // state is marked done. For a row-spanning cell, the column's xZpQ also advances
                // by the span.
                if (state.xnjdQ.IsFinalGenerate(this.wrapSpace)) {
                    contentList = state.xnjdQ.Xhlcq();
                    if (contentList != null) {
                        contentList.XMlcq();
                        contentList = null;
                    }
                    state.xnjdQ = null;
                    state.xojdQ = true;
                    result = true;
                    if (cell.Xrkcq() > 1) {
                        this.columnStates.get(colIndex).xZpQ += cell.Xrkcq();
                    }
                } else {
                    result = false;
                }
            }
        }
        // cellHeight is the content's own height, or 0 when nothing was produced; callers add the
        // padding themselves.
        isFailed = (content == null);
        if (isFailed) {
            cellHeight = 0;
        } else {
            cellHeight = content.GetHeight(this.drawContext, this.wrapSpace);
        }
        return result;
    }
    /// <summary>
    /// Binds the single-row cells of source row xNldQ into the current layout row and charges its
    /// height to the page. Returns true when the row fit and the cursor moved on, and false
    /// otherwise. isFailed is set when no room is left, or when every cell produced nothing and at
    /// least one is unfinished.
    /// </summary>
    private bool BindRow(ref bool isFailed) {
        isFailed = false;
        double num = (this.borderWidth > 0 ? 2 : 0);
        // Room left after the border allowance; 0 means nothing more can be placed.
        double num2 = System.Math.Max(0, this.pageState.xOldQ - num);
        if (num2 == 0) {
            isFailed = true;
            return false;
        }
        bool allBound = true;
        bool allFailed = true;
        double num3 = 0;
        for (int i = 0; i < this.cellGrid.GetWidth(); i++) {
            TableCell cell = (TableCell)this.cellGrid.Get(this.pageState.xNldQ, i);
            // Cells spanning several rows are skipped here; GenerateFixedTable2 binds them once
            // all rows of the page are known.
            if (cell != TableCell.xHjdQ && cell != TableCell.xMkdQ && cell.Xrkcq() == 1) {
                double num4 = 0;
                bool flag2 = false;
                bool flag3 = this.BindCell(cell, this.pageState.Xdncq(), this.pageState.xNldQ, i, num2, ref num4, ref flag2);
                allBound = (allBound ? flag3 : false);
                allFailed = (allFailed ? flag2 : false);
                // Tracks the tallest cell plus the padding on both sides.
                num3 = System.Math.Max(num3, num4 + this.cellPadding * 2);
            }
        }
        bool result = false;
        if (!allBound) {
            if (allFailed) {
                isFailed = true;
                return false;
            }
        }
        double rowHeight = this.layoutTable.GetRowHeight(this.pageState.Xdncq());
        // If the row's preset height plus padding does not fit, the row is cut to the room left.
        // The source row advances only if every cell finished, and false is returned, so the next
        // call starts again at this row when it has not advanced.
        if (rowHeight + this.cellPadding * 2 > num2) {
            num3 = this.pageState.xOldQ - num - this.cellPadding * 2;
            this.layoutTable.SetRowHeight(this.pageState.Xdncq(), num3);
            this.pageState.xOldQ -= num3 + num + this.cellSpacing * 2;
            if (allBound) {
                this.pageState.xNldQ++;
            }
        } else {
            // When the row fits, it takes the larger of its preset height and the tallest cell,
            // and its height plus border allowance and spacing is taken from the room. Example:
            // room 100 with a border, spacing 2, preset 30, tallest 44 gives a row of 44 and
            // leaves 100 - 48 = 52.
            if (rowHeight > num3) {
                num3 = rowHeight;
            }
            this.layoutTable.SetRowHeight(this.pageState.Xdncq(), num3);
            this.pageState.xOldQ -= num3 + num + this.cellSpacing;
            this.pageState.xNldQ++;
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Height of the first count layout rows, with spacing between them, for comparison with a
    /// spanning cell's need.
    /// </summary>
    private double TotalTableHeight(int count) {
        double num = this.cellSpacing * (System.Math.Max(0, count) - 1);
        for (int i = 0; i < count; i++) {
            num += this.layoutTable.GetRowHeight(i);
        }
        return num;
    }
    /// <summary>
    /// Grows the first count rows by a common factor so that a spanning cell of the given content
    /// height, plus padding, fits; it does nothing if they already reach it. Example: rows 30 and
    /// 40 with spacing 2 total 72, a need of 100 becomes 104, and each row is multiplied by 104/72.
    /// </summary>
    private void CorrectTableRow(int count, double height) {
        height += this.cellPadding * 2;
        double num = this.TotalTableHeight(count);
        if (num >= height) {
            return;
        }
        double num2 = height / num;
        for (int i = 0; i < count; i++) {
            this.layoutTable.SetRowHeight(i, this.layoutTable.GetRowHeight(i) * num2);
        }
    }
    /// <summary>
    /// Fills one page of the given height and returns the fitted LayoutTable through table, or null
    /// when no row is placed. It carries unfinished row-spanning cells into the top row, binds rows
    /// until one fails or stops short or the source runs out, and adds an extra row if only carried
    /// cells remain. It then binds row-spanning cells starting on this page and copies the layout
    /// into a cloned TableObject. Returns true when a row stopped short or a spanning cell did not
    /// finish, leaving xNldQ and xRldQ set for the next call.
    /// </summary>
    public bool GenerateFixedTable2(double height, ref LayoutTable table) {
        this.EnsureLayout();
        double num = this.borderWidth * 2 * 0.75;
        double num2 = this.cellSpacing;
        // Usable height removes the outer border (0.75 of it per side) and one spacing above and
        // one below.
        double height2 = height - (num + num2 * 2);
        this.pageState.InitTable(height2);
        this.CreateLayoutTable();
        bool result = false;
        // Maps a carried cell's remaining row span to the largest carried height seen so far, so
        // CorrectTableRow can stretch the top rows once that many rows exist.
        HeightMap value = new HeightMap();
        double num3 = 0;
        // Runs only when the previous call left spanning cells unfinished. Each column whose cell
        // was not placed resumes from its recorded start row, into layout row 0.
        if (this.pageState.xRldQ) {
            for (int i = 0; i < this.columnCount; i++) {
                if (!this.columnStates.get(i).xpjdQ) {
                    int sourceRow = this.columnStates.get(i).xZpQ;
                    TableCell cell = (TableCell)this.cellGrid.Get(sourceRow, i);
                    if (cell == TableCell.xMkdQ) {
                        sourceRow = this.columnStates.get(i).xZpQ;
                        cell = (TableCell)this.cellGrid.Get(sourceRow, i);
                    }
                    if (cell != TableCell.xHjdQ && cell.Xrkcq() > 1) {
                        bool flag = false;
                        double num4 = -1;
                        bool flag2 = this.BindCell(cell, 0, sourceRow, i, this.pageState.xOldQ, ref num4, ref flag, true);
                        if (flag2) {
                            this.columnStates.get(i).xpjdQ = true;
                        }
                        num3 = System.Math.Max(num3, num4);
                        int num5 = cell.Xrkcq();
                        // Rows of the span still ahead from this page's first row, at least 1.
                        // Example: a cell from source row 2 spanning 4, with the page starting at
                        // row 4, has 2 left.
                        num5 = System.Math.Max(1, sourceRow + num5 - this.pageState.xMldQ);
                        this.layoutTable.GetCell(0, i).SetRowSpan(num5);
                        if (value.containsKey(num5)) {
                            if (value.get(num5) < num3) {
                                value.put(num5, num3);
                            }
                        } else {
                            value.put(num5, num3);
                        }
                    }
                }
            }
        }
        int num6 = this.rowCount - this.pageState.xMldQ;
        bool flag3 = false;
        for (int i = 0; i < num6; i++) {
            bool rowFailed = false;
            flag3 = this.BindRow(ref rowFailed);
            if (rowFailed) {
                result = !flag3;
                break;
            }
            // Once the bound rows reach a carried cell's remaining span, they are stretched to fit
            // its height; NaN entries are skipped.
            if (value.containsKey(i + 1) && !double.IsNaN(value.get(i + 1))) {
                this.CorrectTableRow(i + 1, value.get(i + 1));
            }
            // xQldQ counts layout rows placed, including one that stopped short.
            this.pageState.xQldQ++;
            // Stops after the last source row. A row that did not fully fit also ends the page and
            // sets the result to true.
            if (this.pageState.xNldQ >= this.rowCount) {
                break;
            }
            if (!flag3) {
                result = true;
                break;
            }
        }
        bool hasContinuationRow = this.pageState.xRldQ && num6 == 0 && num3 > 0;
        if (hasContinuationRow) {
            // With no source rows left for this page, an extra row holds only the carried cells.
            // Its height is their tallest plus padding, and empty columns get blank cells so the
            // row is complete.
            this.layoutTable.SetRowHeight(0, num3 + this.cellPadding * 2);
            for (int i = 0; i < this.columnCount; i++) {
                if (this.layoutTable.GetCell(0, i) == null) {
                    this.layoutTable.AddCell(0, i);
                }
            }
            this.pageState.xQldQ++;
        }
        bool flag4 = false;
        // If any column of the page's first source row holds the span marker, the remaining-span
        // counters are each raised by one: only positive ones when xMldQ is 0, and zero or more
        // otherwise.
        for (int i = 0; i < this.columnCount; i++) {
            TableCell cell = (TableCell)this.cellGrid.Get(this.pageState.xMldQ, i);
            if (cell == TableCell.xMkdQ) {
                flag4 = true;
                break;
            }
        }
        if (flag4) {
            for (int i = 0; i < this.remainingRowSpans.GetCount(); i++) {
                if (this.pageState.xMldQ == 0) {
                    if (this.remainingRowSpans.GetAt(i) > 0) {
                        this.remainingRowSpans.SetAt(i, this.remainingRowSpans.GetAt(i) + 1);
                    }
                } else {
                    if (this.remainingRowSpans.GetAt(i) >= 0) {
                        this.remainingRowSpans.SetAt(i, this.remainingRowSpans.GetAt(i) + 1);
                    }
                }
            }
        }
        // Cleared here, then set again below for each spanning cell that does not finish.
        this.pageState.xRldQ = false;
        // Second pass over the rows produced, for cells spanning several rows. For a covered slot,
        // only layout row 0 is considered, using the start row recorded in columnStates, so a cell
        // begun on an earlier page continues. Elsewhere only cells that start here and span more
        // than one row are taken, and their start row is recorded.
        for (int i = 0; i < this.pageState.xQldQ; i++) {
            double num7 = 0;
            for (int j = 0; j < this.columnCount; j++) {
                int sourceRow = this.pageState.xMldQ + i;
                TableCell cell = (TableCell)this.cellGrid.Get(sourceRow, j);
                if (cell == TableCell.xMkdQ) {
                    if (i != 0) {
                        continue;
                    }
                    sourceRow = this.columnStates.get(j).xZpQ;
                    cell = (TableCell)this.cellGrid.Get(sourceRow, j);
                } else {
                    if (cell == null || cell.Xrkcq() <= 1) {
                        continue;
                    }
                    this.columnStates.get(j).xZpQ = sourceRow;
                }
                this.columnStates.get(j).xpjdQ = true;
                // A cell already placed in this slot, such as one carried into row 0, is not bound
                // twice. Passing -1 lets BindCell use the height of the covered rows.
                if (cell != TableCell.xHjdQ && cell != TableCell.xMkdQ && !this.layoutTable.IsExistCell(i, j) && cell.Xrkcq() > 1) {
                    double num8 = 0;
                    bool cellFailed = false;
                    bool flag5 = this.BindCell(cell, i, sourceRow, j, -1, ref num8, ref cellFailed);
                    num7 = System.Math.Max(num7, num8 + this.cellPadding * 2);
                    if (flag5) {
                        this.columnStates.get(j).xpjdQ = true;
                    } else {
                        // An unfinished spanning cell makes the call return true and marks the
                        // column for the next call's carry-over step.
                        this.columnStates.get(j).xpjdQ = false;
                        result = true;
                        this.pageState.xRldQ = true;
                    }
                }
                this.columnStates.get(j).xZpQ = sourceRow;
            }
        }
        // Cuts the layout to the rows actually produced.
        this.layoutTable.SetRowsCount(this.pageState.xQldQ);
        if (this.pageState.xQldQ > 0) {
            // The result is a clone of the source with its rows rebuilt from the layout. Each
            // layout row clones its source row and gets one new cell per layout cell, sized from
            // the layout's column widths and row heights.
            this.resultTable = (TableObject)this.sourceTable.Clone();
            this.resultTable.XGkcq();
            double num10 = 0;
            for (int i = 0; i < this.layoutTable.XMkcq(); i++) {
                int sourceRow = this.pageState.xMldQ + i;
                // This reuses the condition for the extra continuation row, so the source row
                // index steps back by one.
                if (hasContinuationRow) {
                    sourceRow--;
                }
                TableRow row = this.sourceTable.GetRow(sourceRow);
                if (row != null) {
                    TableRow newRow = row.Clone();
                    num10 += this.layoutTable.GetRowHeight(i);
                    this.resultTable.AppendRow(newRow);
                    for (int j = 0; j < this.layoutTable.XJkcq(); j++) {
                        LayoutCell layoutCell = this.layoutTable.GetCell(i, j);
                        // Rows with mode 1 keep their own height; rows with other modes take the
                        // layout height.
                        if (this.layoutTable.GetRowMode(i) != 1) {
                            newRow.SetHeight(this.layoutTable.GetRowHeight(i));
                        }
                        if (layoutCell != null) {
                            TableCell newCell = newRow.XDkcq();
                            double num11 = 0;
                            // Cell width is the sum of the covered column widths, without the
                            // spacing between them. Cell height sums only covered rows whose mode
                            // is not 1, and is left unset when that sum is 0.
                            for (int k = 0; k < layoutCell.Xokcq(); k++) { // width
                                num11 += this.layoutTable.GetColumnWidth(j + k);
                            }
                            double num12 = 0;
                            for (int k = 0; k < layoutCell.Xrkcq(); k++) { // height
                                if (this.layoutTable.GetRowMode(i + k) != 1) {
                                    num12 += this.layoutTable.GetRowHeight(i + k);
                                }
                            }
                            newCell.SetWidth(num11);
                            if (num12 != 0) {
                                newCell.SetHeight(num12);
                            }
                            newCell.SetVerticalAlignment(layoutCell.Xdkcq());
                            newCell.SetHorizontalAlignment(layoutCell.Xckcq());
                            newCell.SetColSpan(layoutCell.Xokcq());
                            newCell.SetRowSpan(layoutCell.Xrkcq());
                            if (layoutCell.Xskcq()) {
                                newCell.SetBackColor(layoutCell.XBGbq());
                            }
                            // The new cell takes the content list returned by the layout cell's
                            // Xnkcq, and the layout cell's clone content is set to null.
                            ContentList content = layoutCell.Xnkcq();
                            layoutCell.SetCloneContent(null);
                            newCell.SetStyleSheet(layoutCell.GetStyleSheet());
                            newCell.SetContent(content);
                        }
                    }
                }
            }
            // Unless the table's height mode is 1, its height becomes the sum of the placed rows,
            // passed with mode 2.
            if (this.resultTable.Xylcq() != 1) {
                this.resultTable.SetHeight(num10, 2);
            }
            table = this.layoutTable;
        } else {
            table = null;
        }
        return result;
    }
    /// <summary>
    /// Outer width from the resolved columns: the border allowance plus one spacing, then each
    /// width plus a spacing. Example: border 1, spacing 2, widths 100 and 150 gives 1.5 + 2 + 102 +
    /// 152 = 257.5. Measuring runs on first use.
    /// </summary>
    public double MeasureWidth() {
        this.EnsureLayout();
        double num = this.borderWidth * 2 * 0.75;
        double num2 = this.cellSpacing;
        double num3 = num + num2;
        for (int i = 0; i < this.columnCount; i++) {
            SizeInfo column = this.columns.get(i);
            num3 += column.xljdQ + num2;
        }
        return num3;
    }
    /// <summary>
    /// Same sum over the resolved row heights; these are the heights from EnsureLayout, not the
    /// heights changed during paging.
    /// </summary>
    public double MeasureHeight() {
        this.EnsureLayout();
        double num = this.borderWidth * 2 * 0.75;
        double num2 = this.cellSpacing;
        double num3 = num + num2;
        for (int i = 0; i < this.rowCount; i++) {
            SizeInfo rowInfo = this.rows.get(i);
            num3 += rowInfo.xljdQ + num2;
        }
        return num3;
    }
}
