/*
 * Turns the grids held in listGrid into OzReport print parameters and the report data behind them.
 * MakePrintData builds one JALDETROReport per grid that has a DataGrid. It fills the report from
 * the approval and search helpers, then from SetGridForOZPrint, then from the summary and document
 * helpers. From the detail type that SetGridForOZPrint settles on, and the orientation, it picks
 * the .ozr form name and passes the report JSON as a form parameter. SetGridForOZPrint reads the
 * grid's field layouts into header lists, walks its records into rows, cells, nested child grids
 * and group subtotals, then writes cell arrays, widths and header text. The smaller helpers
 * measure text width, test field and text types, and read a summary height from the grid's
 * resource styles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using OzReporter;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.Multiprocess;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Report의 출력 Data Type 구분
    /// </summary>
    public partial class JALDETROReportNetData
    {
        /// <summary>
        /// Returns one OzReportParam per entry of listGrid whose DataGrid is set, in list order.
        /// Entries with a null DataGrid are skipped, so the result can be shorter than listGrid,
        /// while listCnt still indexes listGrid itself. An empty listGrid gives an empty list. Each
        /// built JALDETROReport is also appended to ReportDataCollection, which this method never
        /// clears, so it grows across calls.
        /// </summary>
        private List<OzReportParam> MakePrintData(OzReportParam ozParam)
        {
            JALDETROReport data = null;

            // The type is set here on every call, so the check below always sees OzReport.
            _type = JALDETROReportNetData.ReportType.OzReport;

            if (_type != JALDETROReportNetData.ReportType.OzReport)
            {
                throw new Exception("ReportType을 OzReport로 정의하지 않았습니다.");
            }
            if (listGrid.Count > 0)
            {
                List<OzReportParam> listReportParam = new List<OzReportParam>();
                // Each processed grid is added as a child of this panel before its records are
                // read.
                StackPanel contentPanel = new StackPanel();

                for (Int32 listCnt = 0; listCnt < listGrid.Count; listCnt++)
                {
                    if (listGrid[listCnt].DataGrid != null)
                    {
                        // The caller's parameter object carries the first grid's report; each
                        // later grid gets its own.
                        OzReportParam ozParm = listReportParam.Count == 0 ? ozParam : null;
                        // A new viewer object is stored in the shared field on each pass, so after
                        // the loop it holds the one made for the last grid.
                        _ozViewer = new JALDETROEvneRix();

                        // The caller's object is reset and reused for the first grid; later grids
                        // get a new parameter built with the same argument.
                        if (ozParm != null)
                            ozParm.ResetOzParm("70");
                        else
                            ozParm = new OzReportParam("70");

                        // A fresh report object per grid, so headers, rows and detail type never
                        // carry over from the previous grid.
                        data = new JALDETROReport();

                        //Report 저장 데이터 작성
                        if (printSignArea == true)
                            GetApprovalGrid(ref data);

                        // The search-condition data is added for every grid, while the approval
                        // data above is only added when printSignArea is true.
                        GetSearchGrid(ref data);

                        // The grid is placed in the panel before its records are read below.
                        contentPanel.Children.Add(listGrid[listCnt].DataGrid);

                        //Grid에 Dummy Field가 있으면 Data Value 보정
                        if (listGrid[listCnt].HasDummyField == true)
                        {
                            // Dummy-field values are rewritten in the live grid records before
                            // SetGridForOZPrint reads their display text, so the report shows the
                            // corrected values.
                            ReassignDummyFieldContent(listGrid[listCnt].DataGrid.Records, 0, true);
                        }

                        if (listGrid[listCnt].MergeHash != null)
                        {
                            // Every key of MergeHash is merged in turn. Its value is cast with
                            // "as", so a value that is not a string array reaches MergeGridData as
                            // null.
                            foreach (string key in listGrid[listCnt].MergeHash.Keys)
                            {
                                JALDETROMergeUtil.MergeGridData(listGrid[listCnt].DataGrid, key, listGrid[listCnt].MergeHash[key] as string[]);
                            }
                        }

                        // This call decides data.OzReportDetailType (Default, MergedGrid, SubGrid
                        // or GroupBy), so it must run before the switch below that picks the form
                        // name.
                        SetGridForOZPrint(ref data, listCnt);

                        // Like the document step on the next line, this runs after the grid body
                        // has been built and receives the same list index.
                        GetSummaryGrid(ref data, listCnt);  // Grid SummaryGrid 작성(null일 경우 처리안함.)
                        GetDocumentGrid(ref data, listCnt); // Grid DocumentGrid 작성(null일 경우 처리안함.)

                        //OzrReportName에 따른 Orz 파일명 선정.
                        string reportName = "";
                        // OzReportName holds portrait forms at indexes 0 to 4 and landscape forms
                        // at 5 to 9, in the order Default, MergedGrid, SubGrid, GroupBy,
                        // MergeGridData. Example: a MergedGrid report in landscape takes
                        // OzReportName[6]; any other type falls back to index 0 or 5.
                        switch (data.OzReportDetailType)
                        {
                            case JALDETROReportNetData.ReportDetailType.Default:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[0] : this.OzReportName[5];
                                break;
                            case JALDETROReportNetData.ReportDetailType.MergedGrid:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[1] : this.OzReportName[6];
                                break;
                            case JALDETROReportNetData.ReportDetailType.SubGrid:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[2] : this.OzReportName[7];
                                break;
                            case JALDETROReportNetData.ReportDetailType.GroupBy:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[3] : this.OzReportName[8];
                                break;
                            case JALDETROReportNetData.ReportDetailType.MergeGridData:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[4] : this.OzReportName[9];
                                break;
                            default:
                                reportName = orientation == JALDETROReportNetData.OrientationMode.Portrait ? this.OzReportName[0] : this.OzReportName[5];
                                break;
                        }

                        //Report 저장된 내용 가져오기
                        IDictionary<string, string> dicReportParam = new Dictionary<string, string>();

                        // The whole report content travels to the form as one parameter,
                        // "FormJsonData"; a null GetJson is sent as an empty string.
                        if (data != null)
                            dicReportParam.Add(
                                "FormJsonData",
                                data.GetJson == null ? "" : data.GetJson
                            );

                        // The form is looked up under OzReportRepositoryPath, and ".ozr" is
                        // appended to the chosen base name, e.g. a name "A" becomes "A.ozr".
                        ozParm.Category = OzReportRepositoryPath;
                        ozParm.ReportName = reportName + ".ozr";
                        ozParm.Debug = true;
                        ozParm.FormParamList = dicReportParam;

                        // The report object is kept in ReportDataCollection alongside the
                        // parameter that refers to it.
                        ReportDataCollection.Add(data);

                        listReportParam.Add(ozParm);
                    }
                }

                return listReportParam;
            }
            else
            {
                return new List<OzReportParam>();
            }
        }

        /// <summary>
        /// Appends a text dump of the first field layout to FileName + "_Field.txt", one line per
        /// visible field whose DataType name does not contain JALDETRO.SAFE. Each line is
        /// Label(Name) followed by Row, Column, RowSpan and ColumnSpan with no separators. Example:
        /// label "Qty", name "QTY", row 0, column 2, spans 1 and 1 gives "Qty(QTY)0211".
        /// File.AppendAllText creates the file when it is missing and otherwise adds to its end.
        /// </summary>
        private void printDataGrid(JALDETRODataGrid grid, string FileName)
        {
            StringBuilder strBuilder = new StringBuilder();

            foreach (Field field in grid.FieldLayouts[0].Fields)
            {
                if (field.Visibility == Visibility.Visible)
                {
                    string dType = field.DataType.ToString();
                    if (!dType.Contains("JALDETRO.SAFE"))  //IsUnbound이면서 DataType이 JALDETRO.SAFE인 컬럼은 CheckBox임.
                    {
                        strBuilder.AppendLine(string.Format("{0}({1}){2}{3}{4}{5}", field.Label, field.Name, field.Row, field.Column, field.RowSpan, field.ColumnSpan));
                    }
                }
            }

            System.IO.File.AppendAllText((FileName + @"_Field.txt"), strBuilder.ToString());
        }

        /// <summary>
        /// True when the field's resolved edit type has "Decimal" in its full name, which also
        /// matches a nullable decimal because its full name contains System.Decimal. False when no
        /// edit type is resolved. Callers use it to print "0" instead of an empty string for blank
        /// numeric cells.
        /// </summary>
        private bool IsDecimal(Cell cell)
        {
            if (cell.Field.EditAsTypeResolved == null)
                return false;

            if (cell.Field.EditAsTypeResolved.FullName.Contains("Decimal"))
                return true;

            return false;
        }

        private double StringToWidth(String text, Double fontSize)
        {
            // Width in device-independent units of the text drawn in Malgun Gothic at fontSize,
            // left to right, in the current culture. It feeds the AutoWidth of header and body
            // cells whose field width is Auto.
            FormattedText formattedText = new FormattedText(text, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, new Typeface("Malgun Gothic"), fontSize , Brushes.Black);
            return formattedText.Width;
        }
        /// <summary>
        /// JALDETRODataGrid에서의 GRID 정보 조회.
        /// </summary>
        /// <param name="index">보고서로 출력할 리스트의 Index Position</param>
        private void SetGridForOZPrint(ref JALDETROReport reportData, int index)
        {
            // index is a position in listGrid. The same index is passed on to OpenGroupByRow and
            // GetFieldWidth, so the caller must pass the listGrid position of the grid being
            // printed.
            JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid grid = listGrid[index].DataGrid;

            // The stored widths are used only for the main header widths at the end; the sub-grid
            // header gets null instead.
            double[] gridFieldWidth = listGrid[index].GridFieldWidths;

            // Set to true only when the final detail type is SubGrid, and passed to the cell-array
            // step.
            Boolean existsGidFieldNames = false;

            //예외처리
            grid.FontSize = this.GridFontSize;
            // These lines change the live grid's own FontSize, Foreground and Width (portrait or
            // landscape constant). The on-screen grid keeps them after the report is built, and
            // later width reads such as CellValueWidth see the grid at report width.
            grid.Foreground = Brushes.Black;

            //보고서 출력할 대상 그리드의 가로 길이 정의.
            grid.Width = (Orientation == JALDETROReportNetData.OrientationMode.Portrait ? GRID_WIDTH_PORTRAIT : GRID_WIDTH_LANDSCAPE);
            
            //HeaderPlacement Property가 OnTopOnly일 때만 SortedFields의 Grouping Field를 확인
            bool hasGroupSet = false;
            // hasGroupSet records that the grid is grouped. hasGroupValue records that at least
            // one visible data row belonged to a group. The report becomes GroupBy only when both
            // are true.
            bool hasGroupValue = false;

            // Grouping is looked for only when both the header placement and the group-by header
            // placement are OnTopOnly; otherwise the grid is treated as ungrouped even if it has
            // group-by sort fields.
            if (grid.FieldLayoutSettings.HeaderPlacement == HeaderPlacement.OnTopOnly && grid.FieldLayoutSettings.HeaderPlacementInGroupBy == Infragistics.Windows.DataPresenter.HeaderPlacementInGroupBy.OnTopOnly)
            {
                if (grid.FieldLayouts[0].SortedFields.Count > 0)
                {
                    foreach (FieldSortDescription fieldInfo in grid.FieldLayouts[0].SortedFields)
                    {                        
                        // The first group-by sort field is enough. It opens the group rows,
                        // renumbers index cells when the entry has an index column, and then stops
                        // the scan.
                        if (fieldInfo.IsGroupBy == true)
                        {
                            if (grid != null)
                            {
                                OpenGroupByRow(index);

                                if (listGrid[index].HasIndex)
                                    ReassignAllIndex(grid.Records, true);
                            }

                            hasGroupSet = true;
                            break;
                        }
                    }
                }
            }

            // Header pass over the first layout, keeping only visible fields whose DataType name
            // lacks JALDETRO.SAFE. Each kept field becomes one CellFieldInfo in GridFieldInfoList,
            // in field order.
            foreach (Field key in grid.FieldLayouts[0].Fields)
            {
                Field field = key;

                if (field.Visibility == Visibility.Visible)
                {
                    string dType = field.DataType.ToString();
                    if (!dType.Contains("JALDETRO.SAFE"))  //IsUnbound이면서 DataType이 JALDETRO.SAFE인 컬럼은 CheckBox임.
                    {
                        // Width is the explicit pixel width when one is set; for a null, Auto or
                        // Star width it falls back to the resolved cell width.
                        CellFieldInfo fieldInfo = new CellFieldInfo()
                        {
                            Index = field.Index,
                            Name = field.Name,
                            Label = (field.Label != null ? field.Label.ToString() : ""),
                            Width = (field.Width == null || field.Width.Value.IsAuto ||field.Width.Value.IsStar) ? field.CellWidthResolved : field.Width.Value.Value
                        };

                        // Any field whose name contains INDEXFIELD, in any case, is pinned to
                        // column 0 with width 30, whatever its layout position or width.
                        if (field.Name.ToUpper().Contains("INDEXFIELD"))
                        {
                            fieldInfo.Column = 0;
                            fieldInfo.OrginColumn = 0;
                            fieldInfo.Width = 30;
                        }
                        else
                        {
                            fieldInfo.Column = field.Column;
                            fieldInfo.OrginColumn = field.Column;

                            //Width가 AutoSize이면 HeaderText 의 폭으로 변경한다.
                            if (field.Width.HasValue && field.Width.Value.IsAuto)
                            {
                                // For Auto-width fields the measured header text width is kept
                                // beside Width, marked by IsAutoWidth, so later width logic can
                                // choose between them.
                                fieldInfo.IsAutoWidth = true;
                                fieldInfo.AutoWidth = StringToWidth(fieldInfo.Label, reportData.GridFontSize);
                            }
                        }

                        fieldInfo.ColumnSpan = field.ColumnSpan;
                        fieldInfo.Row = field.Row;
                        fieldInfo.RowSpan = field.RowSpan;
                        // Alignment is worked out from the field settings and the header label
                        // text.
                        fieldInfo.Alignment = GetFieldCellValuePresenterStyle(field.Settings, fieldInfo.Label);

                        //Header Left를 구분하는 로직
                        fieldInfo.IsDataBoundField = !(field.CellContentAlignmentResolved == CellContentAlignment.LabelOnly);

                        // With no field settings, AllowSummaries and SummaryDisplayArea keep their
                        // defaults on the header entry.
                        if (field.Settings != null)
                        {
                            fieldInfo.AllowSummaries = field.Settings.AllowSummaries;
                            fieldInfo.SummaryDisplayArea = field.Settings.SummaryDisplayArea;
                        }

                        //리스트에 컬럼 정보 삽입(Header 정보)
                        reportData.GridFieldInfoList.Add(fieldInfo);
                    }
                }
            }

            // Must run after GridFieldInfoList is filled, because it also marks entries of that
            // list whose summary display area is None. A returned height of exactly 0 turns off
            // the tail rows below.
            Double? summaryHeight = GetSummaryHeightValue(reportData, grid);

            //Column을 0 Base로 재배치.
            ReNumberOfColumn(reportData.GridFieldInfoList);

            // Multi-row headers make the report MergedGrid. IsMultiRows is stored on the object,
            // and every body cell below copies Row and RowSpan from its field only when it is
            // true; otherwise each cell gets row 0 and span 1.
            this.IsMultiRows = HasMultiHeader(reportData.GridFieldInfoList);
            if (this.IsMultiRows == true) reportData.OzReportDetailType = JALDETROReportNetData.ReportDetailType.MergedGrid;

            // A second field layout is read as the nested grid's header into SubGridFieldInfoList
            // with the same rules as above. Unlike the main header, no JALDETRO.SAFE type filter
            // is applied here.
            if (grid.FieldLayouts.Count > 1)
            {
                foreach (Field key in grid.FieldLayouts[1].Fields)
                {
                    Field field = key;

                    if (field.Visibility == Visibility.Visible)
                    {
                        CellFieldInfo fieldInfo = new CellFieldInfo()
                        {
                            Index = field.Index,
                            Name = field.Name,
                            Label = (field.Label != null ? field.Label.ToString() : ""),
                            Width = (field.Width == null || field.Width.Value.IsAuto || field.Width.Value.IsStar) ? field.CellWidthResolved : field.Width.Value.Value
                        };

                        if (field.Name.ToUpper().Contains("INDEXFIELD"))
                        {
                            fieldInfo.Column = 0;
                            fieldInfo.OrginColumn = 0;
                            fieldInfo.Width = 30;
                        }
                        else
                        {
                            fieldInfo.Column = field.Column;
                            fieldInfo.OrginColumn = field.Column;

                            //Width가 AutoSize이면 HeaderText 의 폭으로 변경한다.
                            if (field.Width.HasValue && field.Width.Value.IsAuto)
                            {
                                fieldInfo.IsAutoWidth = true;
                                fieldInfo.AutoWidth = StringToWidth(fieldInfo.Label, reportData.GridFontSize);
                            }
                        }

                        fieldInfo.ColumnSpan = field.ColumnSpan;
                        fieldInfo.Row = field.Row;
                        fieldInfo.RowSpan = field.RowSpan;
                        fieldInfo.Alignment = GetFieldCellValuePresenterStyle(field.Settings, fieldInfo.Label);

                        //Header Left를 구분하는 로직
                        fieldInfo.IsDataBoundField = !(field.CellContentAlignmentResolved == CellContentAlignment.LabelOnly);

                        if (field.Settings != null)
                        {
                            fieldInfo.AllowSummaries = field.Settings.AllowSummaries;
                            fieldInfo.SummaryDisplayArea = field.Settings.SummaryDisplayArea;
                        }

                        //리스트에 컬럼 정보 삽입(Header 정보)
                        reportData.SubGridFieldInfoList.Add(fieldInfo);
                    }
                }
                //Column을 0 Base로 재배치.
                ReNumberOfColumn(reportData.SubGridFieldInfoList);
            }

            // isSetAlignmentValue ensures SetGridAlignmentValue runs once, for whichever row comes
            // first: the first nested row (flag true) or the first main row (flag false).
            bool isSetAlignmentValue = false;
            // This flag is never changed below.
            bool hasSubGrid = false;
            // Counts visible data rows emitted since the last group subtotal and is compared with
            // the group's child count to know when a group has ended.
            int groupRowsCount = 0;

            //Raw Data 삽입
            foreach (Record key in grid.Records)
            {
                // Only three record kinds are handled: DataRecord becomes a row, GroupByRecord
                // adds nothing to the report data, and ExpandableFieldRecord is skipped.
                Record tmp = key;

                //DataRecord일 경우 2번째 Level의 Column들을 획득한다.
                if (tmp is DataRecord)
                {
                    // A hidden data record adds no row and does not advance groupRowsCount.
                    DataRecord record = tmp as DataRecord;

                    //일반 row일 경우
                    GridRowInfo rowInfo = new GridRowInfo();

                    //Records의 Visibility가 Visible인 Row만 병합한다.
                    if (record.Visibility == Visibility.Visible)
                    {
                        // Cells are read in the record's cell order. Hidden fields are skipped,
                        // and each visible cell adds at most one entry to rowInfo.
                        foreach (Cell key1 in record.Cells)
                        {
                            Cell cell = key1;

                            if (cell.Field.Visibility == Visibility.Visible)
                            {

                                // cellData and gridSetData are new for every cell, so a nested
                                // grid found on one cell is attached only once.
                                CellFieldInfo cellData = new CellFieldInfo();
                                GridVoInfo gridSetData = new GridVoInfo();

                                #region IndexField
                                // Index cells take their text and Tag from the cell's Tag rather
                                // than from its value, and are fixed to column 0, centered, width
                                // 30.
                                if (cell.Field.Name.ToUpper().Contains("INDEXFIELD"))
                                {
                                    cellData.Index = cell.Field.Index;
                                    cellData.Name = cell.Field.Name;
                                    cellData.Label = cell.Tag.ToString();
                                    cellData.Column = 0;
                                    cellData.OrginColumn = 0;
                                    cellData.ColumnSpan = cell.Field.ColumnSpan;
                                    // Only multi-row layouts keep the field's own row position and
                                    // span; single-row layouts flatten every cell to row 0 with
                                    // span 1.
                                    cellData.Row = this.IsMultiRows == true ? cell.Field.Row : 0;
                                    cellData.RowSpan = this.IsMultiRows == true ? cell.Field.RowSpan : 1;
                                    cellData.Alignment = "center";
                                    cellData.Width = 30;
                                    cellData.Tag = cell.Tag + "";

                                    //Row에 Cell 삽입
                                    rowInfo.Cells.Add(cellData);
                                }
                                #endregion IndexField
                                else
                                {

                                    #region Value
                                    // A non-null value is either printed as a plain cell or, when
                                    // its type name contains JALDETRO.SAFE, read as the holder of
                                    // a nested child grid. A null value goes to the No Value
                                    // branch further down.
                                    if (cell.Value != null)
                                    {
                                        // Values whose type name contains JALDETRO.SAFE go to the
                                        // sub-grid branch. Everything else is printed as a plain
                                        // cell.
                                        if (!cell.Value.GetType().FullName.Contains("JALDETRO.SAFE"))  //IsUnbound이면서 DataType이 JALDETRO.SAFE인 컬럼은 CheckBox임.
                                        {
                                            cellData.Index = cell.Field.Index;
                                            cellData.Name = cell.Field.Name;

                                            // The label is the text the grid displays for the
                                            // cell, so it carries the grid's own formatting; a
                                            // blank decimal cell becomes "0".
                                            cellData.Label = record.GetCellText(cell.Field == null ? new Field() : cell.Field);
                                            if (string.IsNullOrEmpty(cellData.Label) && IsDecimal(cell))
                                            {
                                                cellData.Label = "0";
                                            }
                                            
                                            //Column의미 = index position
                                            cellData.Column = cell.Field.Column;

                                            cellData.OrginColumn = cell.Field.Column;
                                            cellData.ColumnSpan = cell.Field.ColumnSpan;
                                            cellData.Row = this.IsMultiRows == true ? cell.Field.Row : 0;
                                            cellData.RowSpan = this.IsMultiRows == true ? cell.Field.RowSpan : 1;
                                            cellData.Alignment = GetFieldCellValuePresenterStyle(cell.Field.Settings, cellData.Label);
                                            // Width comes from the cell's on-screen presenter and
                                            // is 0 when no presenter is found for the cell.
                                            cellData.Width = CellValueWidth(cell);
                                            cellData.Tag = cell.Tag + "";

                                            //Cell의 width가 AutoSize일 경우 본문 내용의 폭로 적용.
                                            if (cell.Field.Width.HasValue && cell.Field.Width.Value.IsAuto)
                                            {
                                                cellData.IsAutoWidth = true;
                                                cellData.AutoWidth = StringToWidth(cellData.Label, reportData.GridFontSize);
                                            }

                                            //CheckBox(field)일 경우 'Y' to '√'
                                            if (cell.Field.EditorTypeResolved.FullName.Contains("CheckEditor"))
                                            {
                                                if (!string.IsNullOrEmpty(cellData.Label))
                                                {
                                                    if (cellData.Label.ToUpper() == "TRUE" || cellData.Label.ToUpper() == "T")
                                                        cellData.Label = "√";
                                                    else
                                                        cellData.Label = "";
                                                }

                                                cellData.Alignment = "center";
                                            }
                                        }
                                        else
                                        {
                                            #region Grid
                                            // The nested rows are the children of the record's
                                            // first child record. Each of those is read as a
                                            // DataRecord and turned into one sub row.
                                            if (record.HasChildren && record.ChildRecords.Count > 0)
                                            {
                                                if (record.ChildRecords[0].ChildRecords.Count > 0)
                                                {
                                                    if (record.ChildRecords[0].ChildRecords[0] != null)
                                                    {
                                                        foreach (DataRecord childRecord in record.ChildRecords[0].ChildRecords)
                                                        {
                                                            // A fresh sub row per child record. It is renumbered
                                                            // and added to gridSetData further down.
                                                            GridRowInfo subRowInfo = new GridRowInfo();
                                                            if (childRecord.Visibility == Visibility.Visible)
                                                            {
                                                                foreach (Cell childCell in childRecord.Cells)
                                                                {
                                                                    if (childCell.Field.Visibility == Visibility.Visible)
                                                                    {
                                                                        CellFieldInfo childCellData = new CellFieldInfo();

                                                                        #region Index Field
                                                                        // Nested index cells follow the same rule as main
                                                                        // index cells: text and Tag from the cell's Tag,
                                                                        // column 0, centered.
                                                                        if (childCell.Field.Name.ToUpper().Contains("INDEXFIELD"))
                                                                        {
                                                                            childCellData.Index = childCell.Field.Index;
                                                                            childCellData.Name = childCell.Field.Name;
                                                                            childCellData.Label = childCell.Tag.ToString();
                                                                            childCellData.OrginColumn = 0;
                                                                            childCellData.ColumnSpan = childCell.Field.ColumnSpan;
                                                                            childCellData.Width = 30;
                                                                            childCellData.Row = this.IsMultiRows == true ? childCell.Field.Row : 0;
                                                                            childCellData.RowSpan = this.IsMultiRows == true ? childCell.Field.RowSpan : 1;
                                                                            childCellData.Alignment = "center";
                                                                            childCellData.Tag = childCell.Tag + "";
                                                                            childCellData.Width = CellValueWidth(cell);
                                                                            childCellData.Tag = childCell.Tag + "";

                                                                            subRowInfo.Cells.Add(childCellData);
                                                                        }
                                                                        #endregion Index Field
                                                                        else if (childCell.Value != null)
                                                                        {
                                                                            if (!childCell.Value.GetType().FullName.Contains("JALDETRO.SAFE"))  //IsUnbound이면서 DataType이 JALDETRO.SAFE인 컬럼은 CheckBox임.
                                                                            {
                                                                                // The first plain nested value switches the report
                                                                                // to SubGrid, unless a multi-row header has already
                                                                                // made it MergedGrid.
                                                                                if (this.IsMultiRows == false)
                                                                                    reportData.OzReportDetailType = ReportDetailType.SubGrid;

                                                                                childCellData.Index = childCell.Field.Index;
                                                                                childCellData.Name = childCell.Field.Name;
                                                                                childCellData.Label = childRecord.GetCellText(childCell.Field == null ? new Field() : childCell.Field);
                                                                                if (string.IsNullOrEmpty(childCellData.Label) && IsDecimal(childCell))
                                                                                {
                                                                                    childCellData.Label = "0";
                                                                                }
                                                                                // Nested plain cells set OrginColumn but not Column;
                                                                                // the renumbering after the row is built works on
                                                                                // these entries.
                                                                                childCellData.OrginColumn = childCell.Field.Column;
                                                                                childCellData.ColumnSpan = childCell.Field.ColumnSpan;
                                                                                childCellData.Row = this.IsMultiRows == true ? childCell.Field.Row : 0;
                                                                                childCellData.RowSpan = this.IsMultiRows == true ? childCell.Field.RowSpan : 1;
                                                                                childCellData.Alignment = GetFieldCellValuePresenterStyle(childCell.Field.Settings, childCellData.Label);
                                                                                childCellData.Width = CellValueWidth(cell);
                                                                                childCellData.Tag = childCell.Tag + "";

                                                                                //Cell의 width가 AutoSize일 경우 본문 내용의 폭으로 적용.
                                                                                if (childCell.Field.Width.HasValue && childCell.Field.Width.Value.IsAuto)
                                                                                {
                                                                                    childCellData.IsAutoWidth = true;
                                                                                    childCellData.AutoWidth = StringToWidth(childCellData.Label, reportData.GridFontSize);
                                                                                }

                                                                                subRowInfo.Cells.Add(childCellData);
                                                                            }
                                                                        }
                                                                        else
                                                                        {

                                                                            // Any exception while reading an empty nested cell
                                                                            // is swallowed, and that cell is simply left out of
                                                                            // the sub row.
                                                                            try
                                                                            {
                                                                                // An empty nested cell is kept when its field is
                                                                                // bound, or unbound with a DataType name lacking
                                                                                // JALDETRO.SAFE. Within that, label-only fields and
                                                                                // fields with no resolved editor are skipped.
                                                                                if ((childCell.Field.IsUnbound == false || (childCell.Field.IsUnbound == true && !childCell.Field.DataType.FullName.Contains("JALDETRO.SAFE"))))    //DateTime형식 Tag값 제외
                                                                                {
                                                                                    if (childCell.Field.Settings.CellContentAlignment == CellContentAlignment.LabelOnly)
                                                                                        continue;

                                                                                    if (childCell.Field.EditorTypeResolved == null)
                                                                                        continue;

                                                                                    childCellData.Index = childCell.Field.Index;
                                                                                    childCellData.Name = childCell.Field.Name;

                                                                                    childCellData.Label = record.GetCellText(childCell.Field == null ? new Field() : childCell.Field);
                                                                                    if (string.IsNullOrEmpty(childCellData.Label) && IsDecimal(childCell))
                                                                                    {
                                                                                        childCellData.Label = "0";
                                                                                    }
                                                                                    childCellData.Column = childCell.Field.Column;

                                                                                    childCellData.OrginColumn = childCell.Field.Column;
                                                                                    childCellData.ColumnSpan = childCell.Field.ColumnSpan;
                                                                                    childCellData.Row = this.IsMultiRows == true ? childCell.Field.Row : 0;
                                                                                    childCellData.RowSpan = this.IsMultiRows == true ? childCell.Field.RowSpan : 1;
                                                                                    childCellData.Alignment = "";
                                                                                    childCellData.Width = CellValueWidth(cell);

                                                                                    //Cell의 width가 AutoSize일 경우 본문 내용의 폭으로 적용.
                                                                                    if (childCell.Field.Width.HasValue && childCell.Field.Width.Value.IsAuto)
                                                                                    {
                                                                                        childCellData.IsAutoWidth = true;
                                                                                        childCellData.AutoWidth = StringToWidth(childCellData.Label, reportData.GridFontSize);
                                                                                    }
                                                                                    subRowInfo.Cells.Add(childCellData);
                                                                                }
                                                                            }
                                                                            catch
                                                                            {
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            // Sub-row columns are renumbered to start at 0
                                                            // before the row joins the nested grid data.
                                                            ReNumberOfColumn(subRowInfo.Cells);
                                                            gridSetData.Rows.Add(subRowInfo);

                                                            //Grid Alignment Setting
                                                            if (isSetAlignmentValue == false)
                                                            {
                                                                isSetAlignmentValue = true;
                                                                // The alignment pattern comes from the first nested
                                                                // row when it appears before any main row has been
                                                                // finished.
                                                                SetGridAlignmentValue(ref reportData, subRowInfo.Cells, true);
                                                            }
                                                        }

                                                        // Tail rows for the nested grid are added unless the
                                                        // summary height resolved to exactly 0. No height
                                                        // style (null) counts as showing them. Example: a
                                                        // height of 0 gives no tail, a height of 20 gives
                                                        // one.
                                                        if (summaryHeight == null || summaryHeight != 0)
                                                        {
                                                            SetTail(reportData.SubGridFieldInfoList, record.ChildRecords, gridSetData);
                                                        }
                                                    }
                                                }
                                            }
                                            #endregion Grid
                                        }
                                    }
                                    #endregion Value
                                    #region No Value
                                    else
                                    {
                                        // Empty cells are handled inside a try block whose catch
                                        // is empty, so any failure drops just that cell and the
                                        // row carries on.
                                        try
                                        {
                                            // An empty cell is kept when its field is bound, or
                                            // unbound with a DataType name lacking JALDETRO.SAFE.
                                            if ((cell.Field.IsUnbound == false || (cell.Field.IsUnbound == true && !cell.Field.DataType.FullName.Contains("JALDETRO.SAFE"))))    //DateTime형식 Tag값 제외
                                            {
                                                // Each continue here moves on to the next cell,
                                                // skipping the add at the end of the loop. Fields
                                                // spanning more than one column, label-only fields
                                                // and fields with no resolved editor are left out of
                                                // the row.
                                                if (cell.Field.ColumnSpan > 1)
                                                {
                                                    continue;
                                                }

                                                if (cell.Field.Settings.CellContentAlignment == CellContentAlignment.LabelOnly)
                                                {
                                                    continue;
                                                }

                                                if (cell.Field.EditorTypeResolved == null)
                                                {
                                                    continue;
                                                }

                                                cellData.Index = cell.Field.Index;
                                                cellData.Name = cell.Field.Name;

                                                cellData.Label = record.GetCellText(cell.Field == null ? new Field() : cell.Field);
                                                if (string.IsNullOrEmpty(cellData.Label) && IsDecimal(cell))
                                                {
                                                    cellData.Label = "0";
                                                }
                                                cellData.Column = cell.Field.Column;
                                                cellData.OrginColumn = cell.Field.Column;
                                                cellData.ColumnSpan = cell.Field.ColumnSpan;
                                                cellData.Row = this.IsMultiRows == true ? cell.Field.Row : 0;
                                                cellData.RowSpan = this.IsMultiRows == true ? cell.Field.RowSpan : 1;
                                                cellData.Width = CellValueWidth(cell);
                                                // Empty cells get an empty alignment rather than one
                                                // taken from the field settings.
                                                cellData.Alignment = "";

                                                //Cell의 width가 AutoSize일 경우 본문 내용의 폭으로 적용.
                                                if (cell.Field.Width.HasValue && cell.Field.Width.Value.IsAuto)
                                                {
                                                    cellData.IsAutoWidth = true;
                                                    cellData.AutoWidth = StringToWidth(cellData.Label, reportData.GridFontSize);
                                                }

                                            }
                                        }
                                        catch {
                                        }
                                        
                                    }
                                    #endregion No Value

                                    //SubGrid가 있을 경우 VO를 Pass, 현재 Cell값의 Last Cell에 삽입한다.
                                    if (gridSetData.Rows.Count > 0)
                                    {
                                        // The nested grid is attached to the cell added just
                                        // before this one, so the JALDETRO.SAFE cell itself never
                                        // appears as its own entry in the row.
                                        rowInfo.Cells.Last().ChildGridFieldInfo = gridSetData;
                                    }
                                    //SubGrid가 없거나 data가 없을 경우 Cell을 Row에 삽입한다.
                                    else
                                    {
                                        // Only cells that received a Name are added. A
                                        // JALDETRO.SAFE cell without a nested grid, or an empty
                                        // cell that was skipped, leaves Name empty and adds
                                        // nothing.
                                        if (string.IsNullOrEmpty(cellData.Name) == false)
                                            rowInfo.Cells.Add(cellData);
                                    }
                                }
                            }
                        }

                        // In a grouped grid each row keeps its top-level group, so later steps can
                        // reach the group's summary results.
                        if (hasGroupSet == true && tmp.TopLevelGroup != null)
                        {
                            //GroupSummaryResult 정보 확보해서 Insert(열그룹핑)
                            rowInfo.GroupRecord = tmp.TopLevelGroup;
                        }
                        //Column을 0 Base로 재배치.
                        ReNumberOfColumn(rowInfo.Cells);
                        // The row is renumbered to 0-based columns before it joins the main grid
                        // data, matching the header renumbering.
                        reportData.GridVoData.Rows.Add(rowInfo);

                        //Grid Alignment Setting
                        if (isSetAlignmentValue == false)
                        {
                            // If no nested row set the alignment first, the first main row's cells
                            // define it.
                            isSetAlignmentValue = true;                            
                            SetGridAlignmentValue(ref reportData, rowInfo.Cells, false);                           
                        }

                        // Counted after the row is added, so the subtotal below follows the last
                        // row of its group.
                        ++groupRowsCount;

                        if (hasGroupSet == true && tmp.TopLevelGroup != null)
                        {
                            hasGroupValue = true;

                            // When the count reaches the group's child count, subtotal rows from
                            // SetSubSum are appended right after the row and the counter restarts
                            // at 0. Example: a group of three records gets its subtotal after its
                            // third visible row.
                            if (tmp.TopLevelGroup.ChildRecords.Count == groupRowsCount)
                            {
                                List<GridRowInfo> rowsInfo = SetSubSum(reportData.GridFieldInfoList, tmp.TopLevelGroup.ChildRecords.SummaryResults, record);
                                if (rowsInfo != null)
                                    reportData.GridVoData.Rows.AddRange(rowsInfo);

                                groupRowsCount = 0;
                            }
                        }
                    }

                    //GroupByrecord인 경우 beforeRecord도 GroupRecord이므로 아래 코드 처리.
                }
                else if (tmp is GroupByRecord)
                {
                    foreach (Record groupBychild in tmp.ViewableChildRecords)
                    {
                        if (groupBychild is SummaryRecord)
                        {
                            SummaryRecord summaryRecord = groupBychild as SummaryRecord;

                            if (summaryRecord != null && summaryRecord.SummaryResults != null)
                            {
                                IEnumerable<SummaryResult> summaryCollection = summaryRecord.SummaryResults;

                                foreach (SummaryResult result in summaryCollection)
                                {
                                }
                            }
                        }
                    }
                }
                else if (tmp is ExpandableFieldRecord)
                {
                    // Expandable field records add nothing at this level; nested rows are read
                    // through the parent DataRecord above.
                    continue;
                }
            }

            // GroupBy replaces any earlier detail type, including MergedGrid or SubGrid, once
            // grouping was found and at least one grouped row was emitted.
            if (hasGroupSet == true && hasGroupValue == true)
                reportData.OzReportDetailType = JALDETROReportNetData.ReportDetailType.GroupBy;

            // The main grid's tail rows follow the same height rule as the nested ones: left out
            // only when the summary height is exactly 0.
            if (summaryHeight == null || summaryHeight != 0)
            {
                SetTail(reportData.GridFieldInfoList, grid.Records, reportData.GridVoData);
            }

            // The detail type is final from here on. The last steps (cell arrays, header widths,
            // header text) depend on it, and the nested header parts are written only for SubGrid
            // reports.
            if (reportData.OzReportDetailType == JALDETROReportNetData.ReportDetailType.SubGrid)
                existsGidFieldNames = true;

            //격자 데이터 삽입            
            SetCellDataArrayValue2(ref reportData, reportData.GridVoData, existsGidFieldNames, 30);
            //헤더 Width 삽입
            GetFieldWidth(ref reportData, reportData.GridFieldInfoList, grid, index, gridFieldWidth, false);
            // The nested header width is built with no stored widths and the flag set to true, so
            // it is sized from the sub-grid field list alone.
            if (reportData.OzReportDetailType == JALDETROReportNetData.ReportDetailType.SubGrid)
                GetFieldWidth(ref reportData, reportData.SubGridFieldInfoList, grid, index, null, true);
            //헤더 텍스트 삽입
            SetGridHeaderValue(ref reportData, reportData.GridFieldInfoList, false);
            if (reportData.OzReportDetailType == JALDETROReportNetData.ReportDetailType.SubGrid)
                SetGridHeaderValue(ref reportData, reportData.SubGridFieldInfoList, true);
        }

        /// <summary>
        /// Returns the rendered width of the cell's presenter, or 0 when the cell has none.
        /// </summary>
        private double CellValueWidth(Cell cell)
        {
            double width = 0;

            CellValuePresenter presenter = CellValuePresenter.FromCell(cell);
            if (presenter != null)
                width = presenter.ActualWidth;

            return width;
        }

        /// <summary>
        /// True when every entry's Name matches a field name in the records' field layout. An empty
        /// list gives true. Example: entries A and B against layout fields A, B, C give true, and
        /// an entry D gives false.
        /// </summary>
        private bool ComparedFieldInfo(List<CellFieldInfo> fieldinfoList, RecordCollectionBase Records)
        {
            foreach (CellFieldInfo cellfield in fieldinfoList)
            {
                IEnumerable<Field> fields = Records.FieldLayout.Fields.Where(field => field.Name.Equals(cellfield.Name));

                if (fields == null || fields.Count() == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when every character is a digit 0 to 9 or one of , . $ \. Signs and spaces make it
        /// false, and an empty string gives true. Example: "1,234.50" is true, "-5" is false.
        /// </summary>
        private bool IsNumeric(string txt)
        {
            char[] charArray = txt.ToCharArray();

            for (int i = 0; i < charArray.Length; i++)
            {
                if (charArray[i] == ',' || charArray[i] == '.' ||
                    charArray[i] == '$' || charArray[i] == '\\')
                    continue;

                // 48 and 57 are the character codes of '0' and '9'.
                if (charArray[i] < 48 || charArray[i] > 57)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the Height set by a Style in the grid's resources, or null when none is found.
        /// The search runs only when a resource key's text names the summary record or summary
        /// result presenter type. It then checks every Style among all resource values. The break
        /// only ends that style's setter loop, so a later style's Height replaces an earlier one.
        /// </summary>
        private Double? GetSummaryHeightValue(JALDETROReport reportData, JALDETRODataGrid grid)
        {
            Double? summaryHeight = null;
            //Summary Height이 0으로 지정되어 있으면 Summary각 SummaryDisplay 설정값을 None으로 Setting
            if (grid.Resources.Count > 0 && grid.Resources.Keys != null)
            {
                foreach (object summaryResources in grid.Resources.Keys)
                {
                    if (summaryResources.ToString() == "Infragistics.Windows.DataPresenter.SummaryRecordPresenter" || summaryResources.ToString() == "Infragistics.Windows.DataPresenter.SummaryResultPresenter")
                    {
                        foreach (object resourceValue in grid.Resources.Values)
                        {
                            if (resourceValue != null && resourceValue is Style)
                            {
                                var styles = resourceValue as Style;

                                foreach (SetterBase setterInfo in styles.Setters)
                                {
                                    if (setterInfo is Setter)
                                    {
                                        var setterValue = setterInfo as Setter;

                                        if (setterValue != null && setterValue.Property == FrameworkElement.HeightProperty)
                                        {
                                            summaryHeight = (Double) setterValue.Value;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Must run after GridFieldInfoList is filled. Each summary definition whose
            // DisplayArea is None marks every header entry with that source field name as None. A
            // null DisplayArea is not equal to None and changes nothing.
            foreach (SummaryDefinition summary in grid.FieldLayouts[0].SummaryDefinitions)
            {
                SummaryDisplayAreas? summaryDisplayArea = summary.DisplayArea;

                if (summaryDisplayArea == SummaryDisplayAreas.None)
                {
                    System.Collections.Generic.IEnumerable<CellFieldInfo> fieldInfos = reportData.GridFieldInfoList.Where(field => field.Name.Equals(summary.SourceFieldName));

                    foreach (CellFieldInfo field in fieldInfos)
                    {
                        field.SummaryDisplayArea = SummaryDisplayAreas.None;
                    }
                }
            }

            // Callers treat null and any non-zero height alike and add tail rows; only exactly 0
            // turns them off.
            return summaryHeight;
        }
    }
}
