using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 출력 Section 구성, 그리드 복사, 출력물 Header/Footer 영역 작성과 OzReport 출력 Data 작성
    /// </summary>
    public partial class JALDETROReportNetData
    {
        /// <summary>
        /// 출력물 Header의 영역
        /// </summary>
        internal enum HeaderPart { Title, Sign, Search, GridInfo }

        /// <summary>
        /// Header geometry in WPF device-independent units, used by GetHeaderHeight and
        /// BuildSignArea. The title and the sign area share one band, so the band's height is the
        /// larger of TITLE_HEIGHT (40) and SIGN_TITLE_HEIGHT + SIGN_BOX_HEIGHT (70);
        /// HEADER_PART_MARGIN is added below each further part.
        /// </summary>
        private const double TITLE_HEIGHT = 40.0;
        private const double SIGN_TITLE_HEIGHT = 20.0;
        private const double SIGN_BOX_HEIGHT = 50.0;
        private const double SIGN_BOX_WIDTH = 70.0;
        private const double GRID_INFO_HEIGHT = 25.0;
        private const double HEADER_PART_MARGIN = 5.0;

        /// <summary>
        /// 화면이 Cell에 직접 넣은 값(Unbound 필드)을 Data Item별로 보관
        /// </summary>
        private class DummyField
        {
            /// <summary>
            /// Name of the unbound field, matched by name against each record's field layout when
            /// the value is written back.
            /// </summary>
            public string Name;
            /// <summary>
            /// Keyed by data item identity through ReferenceComparer, so two items that compare
            /// equal through their own Equals still keep separate values.
            /// </summary>
            public Dictionary<object, object> Values = new Dictionary<object, object>(ReferenceComparer.Instance);
        }

        /// <summary>
        /// Equality by object identity: RuntimeHelpers.GetHashCode ignores any overridden
        /// GetHashCode. Lookups therefore depend only on which data item instance a record wraps,
        /// not on its contents.
        /// </summary>
        private class ReferenceComparer : IEqualityComparer<object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();

            /// <summary>
            /// The new modifier hides the static object.Equals(object, object); this instance
            /// method is the one that implements IEqualityComparer&lt;object&gt;.
            /// </summary>
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }

        #region Section
        /// <summary>
        /// index 위치의 출력 Section (없으면 index까지 생성)
        /// </summary>
        private ReportSectionData GetReportSectionData(int index)
        {
            // Grows the list with empty sections until index is valid. For example, with Count 1
            // and index 3, sections 1, 2 and 3 are added and section 3 is returned.
            while (listGrid.Count <= index)
            {
                listGrid.Add(new ReportSectionData());
            }
            return listGrid[index];
        }

        /// <summary>
        /// 출력물 Header 영역이 Section의 첫 Page 이후에도 반복 출력되는지 여부
        /// </summary>
        internal bool HeaderPartOnPage(HeaderPart part, bool firstPage)
        {
            // Every part appears on a section's first page; later pages depend on headerRepeat.
            // For example, with ExceptSignArea, page 2 shows Title, Search and GridInfo but not
            // Sign; with TitleAndInfo only Title and GridInfo; any other mode repeats nothing.
            if (firstPage)
                return true;

            switch (headerRepeat)
            {
                case HeaderRepeatMode.All:
                    return true;
                case HeaderRepeatMode.ExceptSignArea:
                    return part != HeaderPart.Sign;
                case HeaderRepeatMode.TitleAndInfo:
                    return part == HeaderPart.Title || part == HeaderPart.GridInfo;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Section에 합계(SummaryTable) 또는 Tail(결제정보)이 있는지 여부
        /// </summary>
        internal bool HasTail(int idx)
        {
            // An out-of-range idx yields false rather than throwing. PreloadGridsPart1 uses this
            // to decide whether to build a summary panel for the section.
            return idx >= 0 && idx < listGrid.Count && (listGrid[idx].SummaryTable != null || listGrid[idx].TailDetail != null);
        }
        #endregion

        #region Grid 복사
        /// <summary>
        /// 출력용 Grid: 같은 Data와 Field Layout, Unbound Cell 값과 Tag를 가진 새 Grid
        /// </summary>
        private JALDETRODataGrid CopyGrid(JALDETRODataGrid grid)
        {
            // A null grid passes through as null, so the index overload below returns null too.
            if (grid == null)
                return null;

            JALDETRODataGrid copy = new JALDETRODataGrid();
            // Settings objects are cloned rather than shared, so the width, font and wrap-style
            // changes made to the print copy in PreloadGridsPart1 are made on separate objects.
            // The clone is shallow (see CloneSettings).
            copy.FieldLayoutSettings = CloneSettings(grid.FieldLayoutSettings);
            copy.FieldSettings = CloneSettings(grid.FieldSettings);
            copy.AutoFit = grid.AutoFit;
            // ActualWidth is 0 until the screen grid has been laid out, so it falls back to the
            // declared Width, which in WPF is NaN when never set.
            copy.Width = grid.ActualWidth > 0 ? grid.ActualWidth : grid.Width;
            // Resource entries are copied by reference, so resource-keyed styles used by the
            // screen grid can be resolved in the copy as well.
            foreach (object key in grid.Resources.Keys)
            {
                copy.Resources[key] = grid.Resources[key];
            }
            // Field layouts are added before DataSource is assigned, so they are already present
            // when the copy is bound to its data.
            foreach (FieldLayout layout in grid.FieldLayouts)
            {
                copy.FieldLayouts.Add(CopyFieldLayout(layout));
            }
            // Both grids share the same data source object, so each record in the copy wraps the
            // same data item instance as a screen record. The identity map below depends on this.
            copy.DataSource = grid.DataSource;

            // Data Item이 같은 Record의 상태, Unbound 값과 Tag를 옮긴다.
            Dictionary<object, DataRecord> sources = new Dictionary<object, DataRecord>(ReferenceComparer.Instance);
            foreach (DataRecord record in DataRecords(grid.Records))
            {
                if (record.DataItem != null && !sources.ContainsKey(record.DataItem))
                    sources.Add(record.DataItem, record);
            }
            // Copy records whose data item has no screen counterpart, or have no data item, keep
            // their default state.
            foreach (DataRecord record in DataRecords(copy.Records))
            {
                DataRecord source;
                if (record.DataItem == null || !sources.TryGetValue(record.DataItem, out source))
                    continue;

                record.Tag = source.Tag;
                record.Visibility = source.Visibility;
                record.IsExpanded = source.IsExpanded;
                foreach (Cell cell in record.Cells)
                {
                    // Cells whose field name is missing from the source record's layout are
                    // skipped.
                    if (source.FieldLayout.Fields.IndexOf(cell.Field.Name) < 0)
                        continue;
                    Cell sourceCell = source.Cells[cell.Field.Name];
                    // Bound cells already take their values from the shared data item, so only
                    // unbound values are copied. Cell Tag, which holds the row number for index
                    // fields, is copied for every field.
                    if (cell.Field.IsUnbound)
                        cell.Value = sourceCell.Value;
                    cell.Tag = sourceCell.Tag;
                }
            }
            return copy;
        }

        /// <summary>
        /// index Section의 출력용 Grid를 복사하고 Section 정보(Index, Group, 필드, Unbound 값)를 기록한다.
        /// </summary>
        private JALDETRODataGrid CopyGrid(JALDETRODataGrid grid, int index)
        {
            // The section slot is created (or grown to) even when grid is null, so listGrid always
            // reaches index after this call.
            ReportSectionData section = GetReportSectionData(index);
            JALDETRODataGrid copy = CopyGrid(grid);
            if (copy == null)
                return null;

            FieldLayout layout = copy.FieldLayouts.Count > 0 ? copy.FieldLayouts[0] : null;
            // Only the first field layout is inspected. The name match ignores case through
            // ToUpper, so a field named "rowIndexField" marks the section as numbered.
            section.HasIndex = layout != null && layout.Fields.Any(f => f.Name != null && f.Name.ToUpper().Contains("INDEXFIELD"));
            section.HasGroupBy = layout != null && layout.SortedFields.Any(s => s.IsGroupBy);
            // Stores the names of the visible fields in the first layout; when there is no layout,
            // this is an empty array rather than null.
            section.GridFieldNames = layout == null ? new string[0] : layout.Fields.Where(f => f.Visibility == Visibility.Visible).Select(f => f.Name).ToArray();

            // 화면이 Cell에 직접 넣은 값은 출력 직전에 다시 맞춘다(ReassignDummyFieldContent).
            section.DummyFieldList = new ArrayList();
            foreach (FieldLayout sourceLayout in grid.FieldLayouts)
            {
                foreach (Field field in sourceLayout.Fields.Where(f => f.IsUnbound && f.Name != JALDETRODataGrid.CheckFieldName))
                {
                    DummyField dummy = new DummyField { Name = field.Name };
                    // Only records of the layout being scanned are used. Child-layout records are
                    // picked up when the outer loop reaches their own layout, since DataRecords
                    // walks the whole hierarchy.
                    foreach (DataRecord record in DataRecords(grid.Records).Where(r => r.FieldLayout == sourceLayout && r.DataItem != null))
                    {
                        // If one data item appears in several records of this layout, the indexer
                        // overwrites the value, so the last record read wins.
                        dummy.Values[record.DataItem] = record.Cells[field].Value;
                    }
                    section.DummyFieldList.Add(dummy);
                }
            }
            // True when at least one unbound field other than the check column exists in any
            // layout, even if the grid has no records.
            section.HasDummyField = section.DummyFieldList.Count > 0;

            // Numbers the copy right away; PreloadGridsPart1 numbers it again after group rows are
            // opened.
            if (section.HasIndex)
                ReassignAllIndex(copy.Records, true);

            return copy;
        }

        /// <summary>
        /// Creates a new FieldLayout with the same key, fields, sort/group descriptions and summary
        /// definitions, so the copy's grouping and summaries match the screen. Each settings object
        /// is cloned separately.
        /// </summary>
        private static FieldLayout CopyFieldLayout(FieldLayout layout)
        {
            FieldLayout copy = new FieldLayout
            {
                Key = layout.Key,
                Tag = layout.Tag,
                Settings = CloneSettings(layout.Settings),
                FieldSettings = CloneSettings(layout.FieldSettings)
            };
            foreach (Field f in layout.Fields)
            {
                Field field = new Field
                {
                    Name = f.Name,
                    Label = f.Label,
                    Width = f.Width,
                    Row = f.Row,
                    Column = f.Column,
                    RowSpan = f.RowSpan,
                    ColumnSpan = f.ColumnSpan,
                    Visibility = f.Visibility,
                    Settings = CloneSettings(f.Settings),
                    IsExpandable = f.IsExpandable,
                    FixedLocation = f.FixedLocation,
                    Tag = f.Tag
                };
                // DataType is assigned only when it is more specific than object; otherwise the
                // new Field keeps its own default.
                if (f.DataType != typeof(object))
                    field.DataType = f.DataType;
                copy.Fields.Add(field);
            }
            // IsGroupBy is carried over, so the copy groups the same way, and CopyGrid can detect
            // grouping through SortedFields.
            foreach (FieldSortDescription sort in layout.SortedFields)
            {
                copy.SortedFields.Add(new FieldSortDescription { FieldName = sort.FieldName, Direction = sort.Direction, IsGroupBy = sort.IsGroupBy });
            }
            // The copy reuses the same Calculator instance; only the definition object is new.
            foreach (SummaryDefinition summary in layout.SummaryDefinitions)
            {
                copy.SummaryDefinitions.Add(new SummaryDefinition
                {
                    Key = summary.Key,
                    Calculator = summary.Calculator,
                    SourceFieldName = summary.SourceFieldName,
                    StringFormat = summary.StringFormat,
                    DisplayArea = summary.DisplayArea
                });
            }
            return copy;
        }

        /// <summary>
        /// 출력용 Grid의 설정 변경이 화면 Grid에 미치지 않도록 설정 객체를 복사한다.
        /// </summary>
        private static T CloneSettings<T>(T settings) where T : class, new()
        {
            if (settings == null)
                return null;
            T copy = new T();
            // Indexed properties are excluded because GetValue with a null index array cannot read
            // them.
            foreach (System.Reflection.PropertyInfo property in typeof(T).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
            {
                property.SetValue(copy, property.GetValue(settings, null), null);
            }
            return copy;
        }

        /// <summary>
        /// Data Record (Group과 하위 Record 포함, 화면 순서)
        /// </summary>
        private static IEnumerable<DataRecord> DataRecords(RecordCollectionBase records)
        {
            foreach (Record rec in records)
            {
                if (rec is DataRecord)
                {
                    DataRecord record = (DataRecord)rec;
                    yield return record;
                    if (record.HasChildren)
                    {
                        // A DataRecord's ChildRecords are ExpandableFieldRecords, one per
                        // expandable field, and each holds its own collection of child
                        // DataRecords.
                        foreach (ExpandableFieldRecord child in record.ChildRecords)
                        {
                            foreach (DataRecord childRecord in DataRecords(child.ChildRecords))
                                yield return childRecord;
                        }
                    }
                }
                else if (rec is GroupByRecord)
                {
                    // A group row contributes only its descendants, so the order matches the
                    // grouped display.
                    foreach (DataRecord childRecord in DataRecords((rec as GroupByRecord).ChildRecords))
                        yield return childRecord;
                }
            }
        }

        /// <summary>
        /// Unbound 필드 Cell에 복사할 때의 화면 값을 다시 넣는다.
        /// </summary>
        /// <param name="records">출력용 Grid의 Record</param>
        /// <param name="startIndex">records 중 처리를 시작할 위치</param>
        /// <param name="childReassignFg">하위 Record도 처리할지 여부</param>
        private void ReassignDummyFieldContent(RecordCollectionBase records, int startIndex, bool childReassignFg)
        {
            // Finds the owning section by comparing the grid that owns the first record with each
            // section's DataGrid by reference. An empty collection, or records of a grid that no
            // section holds, does nothing.
            Record first = records.FirstOrDefault();
            ReportSectionData section = first == null ? null : listGrid.FirstOrDefault(s => s.DataGrid != null && s.DataGrid == first.DataPresenter);
            if (section == null || section.DummyFieldList == null)
                return;

            ReassignDummyFieldContent(records, startIndex, childReassignFg, section.DummyFieldList);
        }

        private static void ReassignDummyFieldContent(RecordCollectionBase records, int startIndex, bool childReassignFg, ArrayList dummyFields)
        {
            // startIndex applies only to this level; recursive calls into group and child
            // collections always start at 0.
            for (int i = startIndex; i < records.Count; i++)
            {
                Record rec = records[i];
                DataRecord record = rec as DataRecord;
                if (record != null && record.DataItem != null)
                {
                    foreach (DummyField dummy in dummyFields)
                    {
                        object value;
                        // A value is written only when the record's own layout has a field with
                        // that name and a value was captured for this data item when the grid was
                        // copied. Other unbound cells keep their current value.
                        if (record.FieldLayout.Fields.IndexOf(dummy.Name) >= 0 && dummy.Values.TryGetValue(record.DataItem, out value))
                            record.Cells[dummy.Name].Value = value;
                    }
                }

                // With childReassignFg, the method descends into group contents and into each
                // expandable child collection, using the same dummy field list.
                if (childReassignFg && rec.HasChildren)
                {
                    if (rec is GroupByRecord)
                    {
                        ReassignDummyFieldContent((rec as GroupByRecord).ChildRecords, 0, true, dummyFields);
                    }
                    else if (record != null)
                    {
                        foreach (ExpandableFieldRecord child in record.ChildRecords)
                            ReassignDummyFieldContent(child.ChildRecords, 0, true, dummyFields);
                    }
                }
            }
        }

        /// <summary>
        /// 그룹핑 된 Section Grid의 그룹핑 줄을 펼친다.
        /// </summary>
        private void OpenGroupByRow(int index)
        {
            // Indices outside listGrid, or sections without a grid, are ignored; the expansion
            // itself is done by JALDETRODataGridUtil.OpenGroupByRow.
            if (index < listGrid.Count && listGrid[index].DataGrid != null)
                JALDETRODataGridUtil.OpenGroupByRow(listGrid[index].DataGrid);
        }

        /// <summary>
        /// 보이는 Record 순서대로 Index 필드 Cell의 Tag에 번호(1부터)를 다시 매긴다. 하위 Grid는 1부터 따로 매긴다.
        /// </summary>
        private void ReassignAllIndex(RecordCollectionBase records, bool childReassignFg)
        {
            // One counter is passed by reference through the group rows, so numbering continues
            // across groups. For example, group A with 2 visible records and group B with 3 gives
            // 1, 2 and then 3, 4, 5.
            int number = 0;
            ReassignAllIndex(records, childReassignFg, ref number);
        }

        private static void ReassignAllIndex(RecordCollectionBase records, bool childReassignFg, ref int number)
        {
            foreach (Record rec in records)
            {
                // A record that is not Visible is neither numbered nor descended into, so its
                // children get no number either.
                if (rec.Visibility != Visibility.Visible)
                    continue;

                DataRecord record = rec as DataRecord;
                if (record != null)
                {
                    // The index field is looked up in each record's own layout, so child layouts
                    // can have their own index column or none.
                    Field indexField = record.FieldLayout.Fields.FirstOrDefault(f => f.Name != null && f.Name.ToUpper().Contains("INDEXFIELD"));
                    if (indexField != null)
                        record.Cells[indexField].Tag = ++number;
                }

                if (childReassignFg && rec.HasChildren)
                {
                    if (rec is GroupByRecord)
                    {
                        ReassignAllIndex((rec as GroupByRecord).ChildRecords, true, ref number);
                    }
                    else if (record != null)
                    {
                        foreach (ExpandableFieldRecord child in record.ChildRecords)
                        {
                            // Each expandable child collection restarts at 1. For example, parent
                            // 1 with two children numbers them 1 and 2, and the children of parent
                            // 2 start again at 1.
                            int childNumber = 0;
                            ReassignAllIndex(child.ChildRecords, true, ref childNumber);
                        }
                    }
                }
            }
        }
        #endregion

        #region 합계, 검색조건, 상세화면 복사
        /// <summary>
        /// 합계 Table의 출력용 복사본
        /// </summary>
        private JALDETROSummaryTable CopySummaryTable(JALDETROSummaryTable table)
        {
            // A null table gives null. The copy keeps the source's column widths and is not
            // redefined.
            if (table == null)
                return null;

            JALDETROSummaryTable copy = new JALDETROSummaryTable();
            CopyTable(table, copy, null, false, SummaryFontSize);
            return copy;
        }

        /// <summary>
        /// 검색조건의 출력용 복사본 (RedefineSearchTableContent/ColumnWidths 적용)
        /// </summary>
        internal UIElement CopySearchGrid()
        {
            if (searchTable == null)
                return null;

            // Widths are scaled by maxWidth / searchTableTotWidth when the total is too wide. For
            // example, widths {100, 300} with a total of 400 and a maximum of 200 become {50,
            // 150}; a narrower table keeps its widths.
            double[] widths = searchTableWidths;
            double maxWidth = orientation == OrientationMode.Landscape ? MaxSearchHorizontalSizeDotNet : MaxSearchVerticalSizeDotNet;
            if (widths != null && searchTableTotWidth > maxWidth)
            {
                // 출력 폭을 넘으면 비율대로 줄인다.
                widths = widths.Select(w => w * maxWidth / searchTableTotWidth).ToArray();
            }

            // The copy is built fresh on each call, so it can be placed in a panel without taking
            // the screen's search table out of its parent.
            JALDETROSearchTable copy = new JALDETROSearchTable();
            CopyTable(searchTable, copy, widths, true, SearchFontSize);
            return copy;
        }

        /// <summary>
        /// Grid 형태의 입력 Table을 같은 Row/Column 구성의 출력용 Text Table로 만든다.
        /// 항목명(Label, TextBlock)은 회색 바탕으로 출력한다.
        /// </summary>
        private void CopyTable(Grid source, Grid target, double[] widths, bool redefine, double fontSize)
        {
            // Row and column definitions are copied with their GridLength, including star and Auto
            // sizes. When widths is given, it replaces the first min(widths.Length, column count)
            // columns with fixed widths.
            foreach (ColumnDefinition column in source.ColumnDefinitions)
            {
                target.ColumnDefinitions.Add(new ColumnDefinition { Width = column.Width });
            }
            foreach (RowDefinition row in source.RowDefinitions)
            {
                target.RowDefinitions.Add(new RowDefinition { Height = row.Height });
            }
            if (widths != null)
            {
                for (int i = 0; i < widths.Length && i < target.ColumnDefinitions.Count; i++)
                    target.ColumnDefinitions[i].Width = new GridLength(widths[i]);
            }

            // The text matrix already joins all children of a cell, so only one label per cell is
            // needed below.
            List<string[]> text = ReadTableText(source, null, redefine);
            // Each row/column pair is packed into one long, with the row in the upper 32 bits. For
            // example, row 1, column 2 gives (1 << 32) + 2. HashSet.Add returns false for a cell
            // seen before, so later children in that cell are skipped.
            HashSet<long> done = new HashSet<long>();
            foreach (UIElement child in source.Children)
            {
                int row = Grid.GetRow(child);
                int column = Grid.GetColumn(child);
                // Hidden children and children outside the text matrix produce no cell, and the
                // first visible child of a cell decides its caption style and spans.
                if (child.Visibility != Visibility.Visible || row >= text.Count || column >= text[row].Length || !done.Add(((long)row << 32) + column))
                    continue;

                // Whether the cell is a caption comes from the type of its first visible child,
                // while its text is the merged text of all children.
                bool caption = IsCaption(child);
                Label label = new Label
                {
                    Content = text[row][column],
                    FontSize = fontSize,
                    Padding = new Thickness(3, 1, 3, 1),
                    VerticalContentAlignment = VerticalAlignment.Center
                };
                // labelStyle, when set, is applied only to caption labels; value labels keep the
                // plain style.
                if (caption && labelStyle != null)
                    label.Style = labelStyle;

                // Captions get BACK_BRUSH as background. IsCaption recognizes that exact brush
                // instance, so a table copied from an earlier copy keeps its captions.
                Border cell = new Border
                {
                    BorderBrush = BORDER_BRUSH,
                    BorderThickness = new Thickness(0.5),
                    Background = caption ? BACK_BRUSH : null,
                    Child = label
                };
                Grid.SetRow(cell, row);
                Grid.SetColumn(cell, column);
                // Spans come from the source child, so merged cells stay merged in the print copy.
                Grid.SetRowSpan(cell, Grid.GetRowSpan(child));
                Grid.SetColumnSpan(cell, Grid.GetColumnSpan(child));
                target.Children.Add(cell);
            }
        }

        /// <summary>
        /// 항목명 Cell 여부 (출력용 복사본의 항목명은 회색 바탕의 Border)
        /// </summary>
        private bool IsCaption(UIElement element)
        {
            // The Border test compares brush references, so a Border with another brush instance
            // of the same colour is not treated as a caption.
            return element is Label || element is TextBlock || (element is Border && ((Border)element).Background == BACK_BRUSH);
        }

        /// <summary>
        /// Grid 형태 Table의 Row/Column별 Text. Grid가 아니면 한 Cell에 전체 Text.
        /// </summary>
        /// <param name="element">Table</param>
        /// <param name="excludeNames">출력하지 않을 Control 이름</param>
        /// <param name="redefine">RedefineSearchTableContent의 내용으로 바꿀지 여부</param>
        private List<string[]> ReadTableText(UIElement element, string[] excludeNames, bool redefine)
        {
            // A non-Grid element becomes a one-by-one matrix holding all of its text.
            Grid table = element as Grid;
            if (table == null)
                return new List<string[]> { new[] { ControlText(element, excludeNames) } };

            // At least one row and column is assumed, so a Grid with no definitions collects every
            // child (all at row 0, column 0) into one cell.
            int rows = Math.Max(1, table.RowDefinitions.Count);
            int columns = Math.Max(1, table.ColumnDefinitions.Count);
            List<string[]> text = Enumerable.Range(0, rows).Select(r => Enumerable.Repeat(string.Empty, columns).ToArray()).ToList();

            foreach (UIElement child in table.Children)
            {
                int row = Grid.GetRow(child);
                int column = Grid.GetColumn(child);
                if (row >= rows || column >= columns)
                    continue;
                string value = ControlText(child, excludeNames);
                // Several controls in one cell are joined with a space; for example, a TextBlock
                // "Qty" and a TextBox "5" give "Qty 5". Empty texts are skipped, so no stray
                // spaces appear.
                if (value.Length > 0)
                    text[row][column] = text[row][column].Length == 0 ? value : text[row][column] + " " + value;
            }

            if (redefine)
            {
                for (int row = 0; row < rows; row++)
                {
                    for (int column = 0; column < columns; column++)
                    {
                        // A null result leaves the cell unchanged, while any non-null result, even
                        // an empty string, replaces it. Every cell in the matrix is checked,
                        // including empty ones.
                        string content = GetRedefinedSearchTableContent(row, column);
                        if (content != null)
                            text[row][column] = content;
                    }
                }
            }
            return text;
        }

        /// <summary>
        /// Control에 보이는 Text (입력값, 선택값, 체크 여부). 버튼과 숨겨진 Control은 빈 값.
        /// </summary>
        private static string ControlText(object content, string[] excludeNames)
        {
            // Converts a control tree to its visible text. The order of type checks matters:
            // ToggleButton comes before ButtonBase, so check and radio boxes print a mark while
            // other buttons print nothing, and ButtonBase comes before ContentControl, so a
            // button's caption is never read.
            if (content == null)
                return string.Empty;
            if (content is string)
                return (string)content;

            FrameworkElement element = content as FrameworkElement;
            // A hidden control, or one whose Name is in excludeNames, returns empty, and so does
            // everything inside it, since the recursion stops here.
            if (element != null && (element.Visibility != Visibility.Visible
                || (excludeNames != null && !string.IsNullOrEmpty(element.Name) && excludeNames.Contains(element.Name))))
                return string.Empty;

            if (content is TextBlock)
                return ((TextBlock)content).Text ?? string.Empty;
            if (content is TextBox)
                return ((TextBox)content).Text ?? string.Empty;
            // The Infragistics editor's DisplayText is used, which is the formatted text rather
            // than the raw value.
            if (content is ValueEditor)
                return ((ValueEditor)content).DisplayText ?? string.Empty;
            if (content is ComboBox)
                return ((ComboBox)content).Text ?? string.Empty;
            if (content is DatePicker)
                return ((DatePicker)content).Text ?? string.Empty;
            if (content is ToggleButton)
            {
                ToggleButton toggle = (ToggleButton)content;
                // For example, a checked box with content "Yes" gives "[√] Yes", and an unchecked
                // box without content gives "[ ]" after TrimEnd.
                return ((toggle.IsChecked == true ? "[√] " : "[ ] ") + ControlText(toggle.Content, excludeNames)).TrimEnd();
            }
            if (content is ButtonBase)
                return string.Empty;
            if (content is ContentControl)
                return ControlText(((ContentControl)content).Content, excludeNames);
            if (content is Decorator)
                return ControlText(((Decorator)content).Child, excludeNames);
            if (content is Panel)
            {
                // Children of a panel are read in order and joined with single spaces, skipping
                // children with no text.
                return string.Join(" ", ((Panel)content).Children.Cast<object>()
                    .Select(child => ControlText(child, excludeNames)).Where(t => t.Length > 0));
            }
            // Any other element type, such as an Image, contributes no text.
            return string.Empty;
        }

        /// <summary>
        /// 화면 영역을 그림으로 복사한다. excludeNames의 Control은 빈 자리로 둔다.
        /// </summary>
        private Image CaptureElement(UIElement element, string[] excludeNames)
        {
            // Excluded controls are looked up in the element's name scope and set to Hidden, not
            // Collapsed, so they keep their space and leave a blank area in the picture.
            FrameworkElement frameworkElement = element as FrameworkElement;
            List<FrameworkElement> hidden = new List<FrameworkElement>();
            if (frameworkElement != null && excludeNames != null)
            {
                foreach (string name in excludeNames)
                {
                    FrameworkElement target = frameworkElement.FindName(name) as FrameworkElement;
                    // Only controls that were visible are hidden and recorded, so the finally
                    // block never shows a control that was already hidden or collapsed.
                    if (target != null && target.Visibility == Visibility.Visible)
                    {
                        target.Visibility = Visibility.Hidden;
                        hidden.Add(target);
                    }
                }
            }

            try
            {
                // An element that has not been laid out, for example because it is not in a
                // visible tree, is measured with unlimited space and arranged at its desired size
                // to get a non-zero RenderSize.
                if (element.RenderSize.Width <= 0 || element.RenderSize.Height <= 0)
                {
                    element.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                    element.Arrange(new Rect(element.DesiredSize));
                }
                element.UpdateLayout();

                Size size = element.RenderSize;
                Image image = new Image { Stretch = Stretch.None, HorizontalAlignment = HorizontalAlignment.Left };
                // A zero-size element yields an Image without a Source rather than a zero-pixel
                // bitmap.
                if (size.Width < 1 || size.Height < 1)
                    return image;

                DrawingVisual visual = new DrawingVisual();
                using (DrawingContext context = visual.RenderOpen())
                {
                    // The element is drawn through a VisualBrush into a new DrawingVisual instead
                    // of being rendered directly, so the bitmap starts at the element's own
                    // top-left corner rather than at its offset within the parent.
                    context.DrawRectangle(new VisualBrush(element), null, new Rect(size));
                }
                // Pixel size is rounded up; for example, a RenderSize of 200.4 × 50 gives a 201 ×
                // 50 bitmap at the Dpi setting.
                RenderTargetBitmap bmp = new RenderTargetBitmap((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height), Dpi, Dpi, PixelFormats.Pbgra32);
                bmp.Render(visual);

                image.Source = bmp;
                // The Image is sized to the element's device-independent size, so with
                // Stretch.None it prints at the size it had on screen.
                image.Width = size.Width;
                image.Height = size.Height;
                return image;
            }
            finally
            {
                foreach (FrameworkElement target in hidden)
                    target.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 상세화면의 출력용 그림 (excludeNames의 Control 제외)
        /// </summary>
        internal UIElement GetDetailArea(UIElement detailArea, string[] excludeNames)
        {
            return CaptureElement(detailArea, excludeNames);
        }

        /// <summary>
        /// idx Section 상세화면의 출력용 그림
        /// </summary>
        internal UIElement GetDetailArea(int idx)
        {
            // idx must be a valid section index; the section's excluded detail controls are left
            // blank in the picture.
            return GetDetailArea(listGrid[idx].DetailArea, listGrid[idx].ExcludeDetailControls);
        }

        /// <summary>
        /// idx Section 상세화면의 출력 높이
        /// </summary>
        internal double GetDetailAreaHeight(int idx)
        {
            ReportSectionData section = listGrid[idx];
            // The height measured by PreloadGridsPart2 takes precedence; before that, the current
            // RenderSize is used, and a section without a detail area reports 0.
            if (section.HeightOfDetail > 0)
                return section.HeightOfDetail;
            return section.DetailArea == null ? 0 : section.DetailArea.RenderSize.Height;
        }
        #endregion

        #region 출력물 Header/Footer 영역
        /// <summary>
        /// page(Section 기준)에 출력되는 Header의 높이
        /// </summary>
        internal double GetHeaderHeight(int idx, int page)
        {
            // Pages 0 and 1 both count as the first page. For example, first page with sign area
            // and search height 60: max(40, 70) = 70, plus 60 + 5 for the search area, plus 25 + 5
            // for grid info, gives 165. With TitleAndInfo on page 2: 40 + 30 = 70.
            bool firstPage = page <= 1;
            double titleHeight = HeaderPartOnPage(HeaderPart.Title, firstPage) ? TITLE_HEIGHT : 0;
            // && binds tighter than ?:, so the 70-unit sign height is used only when printSignArea
            // is set and the sign part is shown on this page.
            double signHeight = printSignArea && HeaderPartOnPage(HeaderPart.Sign, firstPage) ? SIGN_TITLE_HEIGHT + SIGN_BOX_HEIGHT : 0;
            double height = Math.Max(titleHeight, signHeight);

            if (searchTable != null && HeaderPartOnPage(HeaderPart.Search, firstPage))
                height += listGrid[idx].HeightOfSearch + HEADER_PART_MARGIN;

            if ((!string.IsNullOrEmpty(listGrid[idx].GridTitle) || !string.IsNullOrEmpty(listGrid[idx].GridInfo)) && HeaderPartOnPage(HeaderPart.GridInfo, firstPage))
                height += GRID_INFO_HEIGHT + HEADER_PART_MARGIN;

            return height;
        }

        /// <summary>
        /// 결재란: SignTitles별 제목 칸과 서명 칸
        /// </summary>
        internal UIElement BuildSignArea()
        {
            // No sign area is built unless printSignArea is set and there is at least one title.
            if (!printSignArea || signTitles == null || signTitles.Length == 0)
                return null;

            // Two rows (20-unit title, 50-unit box) and one 70-unit column per title, aligned to
            // the right. For example, three titles give a 210 × 70 grid.
            Grid grid = new Grid { HorizontalAlignment = HorizontalAlignment.Right };
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(SIGN_TITLE_HEIGHT) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(SIGN_BOX_HEIGHT) });
            for (int i = 0; i < signTitles.Length; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(SIGN_BOX_WIDTH) });

                Border title = new Border
                {
                    BorderBrush = BORDER_BRUSH,
                    BorderThickness = new Thickness(0.5),
                    Background = BACK_BRUSH,
                    Child = new TextBlock { Text = signTitles[i], FontSize = 11, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center }
                };
                Grid.SetColumn(title, i);
                grid.Children.Add(title);

                Border box = new Border { BorderBrush = BORDER_BRUSH, BorderThickness = new Thickness(0.5) };
                Grid.SetRow(box, 1);
                Grid.SetColumn(box, i);
                grid.Children.Add(box);
            }
            return grid;
        }

        /// <summary>
        /// idx Section의 그리드 제목 (없으면 null)
        /// </summary>
        internal UIElement BuildGridTitle(int idx)
        {
            // An index beyond listGrid gives no title instead of throwing.
            string gridTitle = idx < listGrid.Count ? listGrid[idx].GridTitle : null;
            return string.IsNullOrEmpty(gridTitle) ? null : BuildSubTitle(gridTitle);
        }

        /// <summary>
        /// idx Section의 그리드 정보 (없으면 null)
        /// </summary>
        internal UIElement BuildGridInfo(int idx)
        {
            string gridInfo = idx < listGrid.Count ? listGrid[idx].GridInfo : null;
            if (string.IsNullOrEmpty(gridInfo))
                return null;
            // Grid info is bottom-aligned and wraps, using the grid font size.
            return new TextBlock { Text = gridInfo, FontSize = GridFontSize, VerticalAlignment = VerticalAlignment.Bottom, TextWrapping = TextWrapping.Wrap };
        }

        /// <summary>
        /// idx Section의 합계: 합계 제목, 합계 Table(SummmaryFieldWidths 적용), Tail(결제정보)
        /// </summary>
        internal UIElement BuildSummaryTable(int idx)
        {
            ReportSectionData section = listGrid[idx];
            StackPanel panel = new StackPanel();

            if (!string.IsNullOrEmpty(section.SummaryTitle))
                panel.Children.Add(BuildSubTitle(section.SummaryTitle));

            // 화면의 합계 Table에서 새로 복사 (한 Element는 한 곳에만 출력된다)
            JALDETROSummaryTable source = idx == 0 ? _summaryTable : idx == 1 ? _secondSummaryTable : idx == 2 ? _thirdSummaryTable : null;
            if (source != null)
            {
                JALDETROSummaryTable table = new JALDETROSummaryTable();
                // SummmaryFieldWidths, when present, sets fixed widths for the leading columns;
                // redefinition is off for summaries.
                CopyTable(source, table, section.SummmaryFieldWidths, false, SummaryFontSize);
                panel.Children.Add(table);
            }

            if (section.TailDetail != null)
                panel.Children.Add(CaptureElement(section.TailDetail, null));

            return panel;
        }

        /// <summary>
        /// 출력일시 (GenerationTime 설정)
        /// </summary>
        internal string BuildDatetime()
        {
            // The clock is read at the time of the call; any mode other than Date or Datetime
            // prints no time.
            switch (generationTime)
            {
                case GenerationTimeMode.Date:
                    return "출력일자 : " + DateTime.Now.ToString("yyyy-MM-dd");
                case GenerationTimeMode.Datetime:
                    return "출력일시 : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 출력자 정보
        /// </summary>
        internal string BuildUserInfo()
        {
            // Nothing is printed when both values are empty. userSeq is added in parentheses only
            // when present; for example, name "A" and seq "7" print "출력자 : A(7)".
            if (string.IsNullOrEmpty(userName) && string.IsNullOrEmpty(userSeq))
                return string.Empty;
            return "출력자 : " + userName + (string.IsNullOrEmpty(userSeq) ? string.Empty : "(" + userSeq + ")");
        }
        #endregion

        #region 미리보기 준비
        /// <summary>
        /// 미리보기 Section을 한 번에 준비한다.
        /// </summary>
        internal void PreloadGrids(StackPanel stackGrid, StackPanel stackDummy, StackPanel stackDetail, StackPanel stackSummary)
        {
            // The UpdateLayout calls lay out the placed elements synchronously, so the
            // ActualHeight values that Part2 reads are current. Callers that need layout in
            // between can call the two parts separately.
            PreloadGridsPart1(stackGrid, stackDummy, stackDetail, stackSummary);
            stackGrid.UpdateLayout();
            stackDummy.UpdateLayout();
            stackDetail.UpdateLayout();
            stackSummary.UpdateLayout();
            PreloadGridsPart2(stackGrid, stackDummy, stackDetail, stackSummary);
        }

        /// <summary>
        /// 출력 Grid를 출력 폭/글꼴로 맞춰 화면 밖 Panel에 배치하고, 검색조건/상세화면/합계의 출력본을 높이 측정용으로 배치한다.
        /// </summary>
        internal void PreloadGridsPart1(StackPanel stackGrid, StackPanel stackDummy, StackPanel stackDetail, StackPanel stackSummary)
        {
            // Each section grid is fixed to the print width for the current orientation and given
            // the print font and black text, so its measured height matches the printed layout.
            double width = orientation == OrientationMode.Landscape ? GRID_WIDTH_LANDSCAPE : GRID_WIDTH_PORTRAIT;

            for (int i = 0; i < listGrid.Count; i++)
            {
                ReportSectionData section = listGrid[i];
                JALDETRODataGrid grid = section.DataGrid;
                if (grid != null)
                {
                    grid.FontSize = GridFontSize;
                    grid.Foreground = Brushes.Black;
                    grid.Width = width;

                    // 자동줄바꿈 필드
                    if (wrapStyle != null && section.WrappingFields != null)
                    {
                        // wrapStyle is assigned to the CellValuePresenterStyle of every field
                        // whose name is in the section's WrappingFields, in all layouts of the
                        // grid.
                        foreach (FieldLayout layout in grid.FieldLayouts)
                        {
                            foreach (Field field in layout.Fields.Where(f => section.WrappingFields.Contains(f.Name)))
                                field.Settings.CellValuePresenterStyle = wrapStyle;
                        }
                    }

                    // Unbound values are restored first, then group rows are opened, then the rows
                    // are renumbered, so the stored numbers follow the records the grid now shows.
                    if (section.HasDummyField)
                        ReassignDummyFieldContent(grid.Records, 0, true);
                    if (section.HasGroupBy)
                        OpenGroupByRow(i);
                    if (section.HasIndex)
                        ReassignAllIndex(grid.Records, true);
                    // A grid that already has a parent is not added again, since a WPF element can
                    // belong to only one parent panel.
                    if (grid.Parent == null)
                        stackGrid.Children.Add(grid);
                }

                if (section.DetailArea != null)
                {
                    // The Tag holds the section index, which lets PreloadGridsPart2 write the
                    // measured height back to the right section.
                    FrameworkElement detail = (FrameworkElement)GetDetailArea(i);
                    detail.Tag = i;
                    stackDetail.Children.Add(detail);
                }

                // A summary panel is placed only for sections that have a summary table or a tail.
                if (HasTail(i))
                {
                    FrameworkElement summary = (FrameworkElement)BuildSummaryTable(i);
                    summary.Tag = i;
                    stackSummary.Children.Add(summary);
                }
            }

            // The search copy goes into stackDummy only for measuring; Part2 reads its height and
            // clears the panel.
            if (searchTable != null)
                stackDummy.Children.Add(CopySearchGrid());
        }

        /// <summary>
        /// 배치된 출력본의 높이를 Section에 기록하고 측정용 출력본을 치운다.
        /// </summary>
        internal void PreloadGridsPart2(StackPanel stackGrid, StackPanel stackDummy, StackPanel stackDetail, StackPanel stackSummary)
        {
            // Only grids actually placed in stackGrid are measured; the whole laid-out grid height
            // is stored as the first-page height.
            foreach (ReportSectionData section in listGrid.Where(s => s.DataGrid != null && stackGrid.Children.Contains(s.DataGrid)))
            {
                section.HeightOfFirstPage = section.DataGrid.ActualHeight;
            }

            // Only elements tagged with an int section index by Part1 are read.
            foreach (FrameworkElement detail in stackDetail.Children.OfType<FrameworkElement>().Where(e => e.Tag is int))
            {
                listGrid[(int)detail.Tag].HeightOfDetail = detail.ActualHeight;
            }

            foreach (FrameworkElement summary in stackSummary.Children.OfType<FrameworkElement>().Where(e => e.Tag is int))
            {
                listGrid[(int)summary.Tag].HeightOfSummary = summary.ActualHeight;
            }

            // The search height is the total height of whatever is in stackDummy, and the same
            // value is stored in every section, since the search area is shared.
            double searchHeight = stackDummy.Children.OfType<FrameworkElement>().Sum(e => e.ActualHeight);
            foreach (ReportSectionData section in listGrid)
            {
                section.HeightOfSearch = searchHeight;
            }

            // 측정용 출력본은 치우고, 빈 Section은 stackDummy를 출력한다.
            stackDummy.Children.Clear();
            stackDetail.Children.Clear();
            stackSummary.Children.Clear();
        }
        #endregion

        #region OzReport 출력 Data
        /// <summary>
        /// 결재란 (PrintSignArea일 때)
        /// </summary>
        private void GetApprovalGrid(ref JALDETROReport data)
        {
            // The array is cloned so later changes to signTitles do not reach the report data.
            data.SignTitles = signTitles == null ? null : (string[])signTitles.Clone();
            data.PrintStamp = printStamp;
        }

        /// <summary>
        /// 출력물 제목, 출력 정보와 검색조건
        /// </summary>
        private void GetSearchGrid(ref JALDETROReport data)
        {
            data.Title = title;
            // The screen id is printed only when printId is set; otherwise Id is an empty string.
            data.Id = printId ? id : string.Empty;
            data.PrintLogo = printLogo;
            data.PrintDatetime = BuildDatetime();
            data.PrintUserInfo = BuildUserInfo();
            data.GridFontSize = GridFontSize;
            data.SearchFontSize = SearchFontSize;

            if (searchTable != null)
            {
                // Search text is read with redefinition applied; the widths are the raw
                // searchTableWidths, not the scaled widths that CopySearchGrid computes.
                data.SearchData = ReadTableText(searchTable, null, true);
                data.SearchWidths = searchTableWidths;
            }
        }

        /// <summary>
        /// idx Section의 합계 Table (없으면 처리 안 함)
        /// </summary>
        private void GetSummaryGrid(ref JALDETROReport data, int idx)
        {
            ReportSectionData section = listGrid[idx];
            if (section.SummaryTable == null)
                return;

            data.SummaryTitle = section.SummaryTitle;
            // Summary text is read from the section's SummaryTable as is, with no redefinition or
            // exclusions.
            data.SummaryData = ReadTableText(section.SummaryTable, null, false);
            data.SummaryWidths = section.SummmaryFieldWidths;
        }

        /// <summary>
        /// idx Section의 그리드 제목/정보, 상세화면과 Tail(결제정보) (없으면 처리 안 함)
        /// </summary>
        private void GetDocumentGrid(ref JALDETROReport data, int idx)
        {
            ReportSectionData section = listGrid[idx];
            data.GridTitle = section.GridTitle;
            data.GridInfo = section.GridInfo;

            if (section.DetailArea != null)
                data.DocumentData = ReadTableText(section.DetailArea, section.ExcludeDetailControls, false);
            if (section.TailDetail != null)
                data.TailData = ReadTableText(section.TailDetail, null, false);
        }

        /// <summary>
        /// Cell 정렬: CellValuePresenterStyle의 정렬, 없으면 숫자는 right, 그 외 left
        /// </summary>
        private string GetFieldCellValuePresenterStyle(FieldSettings settings, string text)
        {
            // Walks the style and its BasedOn chain. The first plain Setter for
            // HorizontalContentAlignment or HorizontalAlignment decides: Right gives "right",
            // Center gives "center", and Left or Stretch give "left". Triggers are not examined.
            for (Style style = settings == null ? null : settings.CellValuePresenterStyle; style != null; style = style.BasedOn)
            {
                foreach (Setter setter in style.Setters.OfType<Setter>())
                {
                    if ((setter.Property == Control.HorizontalContentAlignmentProperty || setter.Property == FrameworkElement.HorizontalAlignmentProperty)
                        && setter.Value is HorizontalAlignment)
                    {
                        switch ((HorizontalAlignment)setter.Value)
                        {
                            case HorizontalAlignment.Right:
                                return "right";
                            case HorizontalAlignment.Center:
                                return "center";
                            default:
                                return "left";
                        }
                    }
                }
            }
            // Without an alignment in the style, non-empty text that IsNumeric accepts is
            // right-aligned, and everything else, including empty text, is left-aligned.
            return !string.IsNullOrEmpty(text) && IsNumeric(text) ? "right" : "left";
        }

        /// <summary>
        /// Column을 0 Base로 재배치. Grid에 위치가 지정되지 않아 같은 Row에서 Column이 겹치면 목록 순서대로 배치한다.
        /// </summary>
        private static void ReNumberOfColumn(List<CellFieldInfo> cells)
        {
            // Two cells sharing a Row and OrginColumn mean positions were not set. In that case
            // each row is laid out left to right in list order, each cell advancing by its span;
            // for example, spans 1, 2, 1 give columns 0, 1, 3.
            bool positioned = cells.GroupBy(c => new { c.Row, c.OrginColumn }).All(g => g.Count() == 1);
            if (!positioned)
            {
                foreach (IGrouping<int, CellFieldInfo> row in cells.GroupBy(c => c.Row))
                {
                    int column = 0;
                    foreach (CellFieldInfo cell in row)
                    {
                        cell.Column = column;
                        column += Math.Max(1, cell.ColumnSpan);
                    }
                }
                return;
            }

            // Otherwise unused columns are squeezed out. For example, a cell at 2 with span 2 and
            // a cell at 5 use {2, 3, 5}, so the first becomes column 0 span 2 and the second
            // column 2 span 1.
            List<int> used = cells.SelectMany(c => Enumerable.Range(c.OrginColumn, Math.Max(1, c.ColumnSpan))).Distinct().OrderBy(c => c).ToList();
            foreach (CellFieldInfo cell in cells)
            {
                int first = used.IndexOf(cell.OrginColumn);
                int last = used.IndexOf(cell.OrginColumn + Math.Max(1, cell.ColumnSpan) - 1);
                cell.Column = first;
                cell.ColumnSpan = last - first + 1;
            }
        }

        /// <summary>
        /// Header가 여러 줄인지 여부
        /// </summary>
        private static bool HasMultiHeader(List<CellFieldInfo> fields)
        {
            // The header has several lines when any field starts below row 0 or spans more than
            // one row.
            return fields.Any(f => f.Row > 0 || f.RowSpan > 1);
        }

        private static int ColumnCount(List<CellFieldInfo> cells)
        {
            // The column count is the rightmost edge; for example, a cell at column 2 with span 3
            // gives 5. No cells gives 0.
            return cells.Count == 0 ? 0 : cells.Max(c => c.Column + Math.Max(1, c.ColumnSpan));
        }

        /// <summary>
        /// Column별 정렬 (첫 Data Row 기준)
        /// </summary>
        private void SetGridAlignmentValue(ref JALDETROReport data, List<CellFieldInfo> cells, bool isSubGrid)
        {
            // Each column takes the alignment of the first cell in list order that starts there.
            // Columns covered only by a span get an empty string rather than null.
            string[] alignment = new string[ColumnCount(cells)];
            foreach (CellFieldInfo cell in cells.Where(c => c.Column >= 0))
            {
                if (alignment[cell.Column] == null)
                    alignment[cell.Column] = cell.Alignment ?? string.Empty;
            }
            alignment = alignment.Select(a => a ?? string.Empty).ToArray();

            if (isSubGrid)
                data.SubGridAlignment = alignment;
            else
                data.GridAlignment = alignment;
        }

        /// <summary>
        /// 합계 결과를 Row로 만든다. 한 필드에 합계가 여럿이면 다음 Row에 둔다. 표시 안 함(None) 합계는 제외.
        /// </summary>
        private static List<GridRowInfo> SummaryRows(List<CellFieldInfo> fields, SummaryResultCollection results, string rowType)
        {
            // Each summary result goes into the first row that has no cell at its field's column,
            // and a new row is made otherwise. For example, Sum and Avg on Amount (column 3) plus
            // Sum on Qty (column 2) give row 1: Qty sum and Amount sum; row 2: Amount avg.
            List<GridRowInfo> rows = new List<GridRowInfo>();
            if (results == null)
                return rows;

            foreach (SummaryResult result in results)
            {
                string source = result.SummaryDefinition.SourceFieldName;
                CellFieldInfo field = fields.FirstOrDefault(f => f.Name == source);
                // A result is left out when its source field is not in fields, or when either the
                // field's or the definition's display area is None.
                if (field == null || field.SummaryDisplayArea == SummaryDisplayAreas.None || result.SummaryDefinition.DisplayArea == SummaryDisplayAreas.None)
                    continue;

                GridRowInfo row = rows.FirstOrDefault(r => !r.Cells.Any(c => c.Column == field.Column));
                if (row == null)
                {
                    row = new GridRowInfo { RowType = rowType };
                    rows.Add(row);
                }
                // The summary's display text goes into Label, and summary cells are always
                // right-aligned, whatever the field's own alignment.
                row.Cells.Add(new CellFieldInfo
                {
                    Index = field.Index,
                    Name = field.Name,
                    Label = result.DisplayText,
                    Column = field.Column,
                    OrginColumn = field.OrginColumn,
                    ColumnSpan = field.ColumnSpan,
                    Width = field.Width,
                    Alignment = "right"
                });
            }

            foreach (GridRowInfo row in rows)
            {
                // Cells are added in result order, so each row is sorted by column afterwards.
                row.Cells.Sort((a, b) => a.Column.CompareTo(b.Column));
            }
            return rows;
        }

        /// <summary>
        /// records의 합계(Tail)를 Row로 추가한다. SubGrid(ExpandableFieldRecord)는 하위 Record의 합계.
        /// </summary>
        private void SetTail(List<CellFieldInfo> fields, RecordCollectionBase records, GridVoInfo voInfo)
        {
            // For an expandable-field collection, the summaries come from each child record
            // collection, and all are added to the same voInfo.
            if (records is ExpandableFieldRecordCollection)
            {
                foreach (ExpandableFieldRecord child in records)
                    SetTail(fields, child.ChildRecords, voInfo);
                return;
            }
            // Total rows are tagged "T".
            voInfo.Rows.AddRange(SummaryRows(fields, records.SummaryResults, "T"));
        }

        /// <summary>
        /// 그룹의 소계 Row (record가 속한 최상위 Group)
        /// </summary>
        private List<GridRowInfo> SetSubSum(List<CellFieldInfo> fields, SummaryResultCollection results, DataRecord record)
        {
            // Group subtotal rows are tagged "G" and linked to the record's top-level group, so
            // they can be tied to the group they close.
            List<GridRowInfo> rows = SummaryRows(fields, results, "G");
            foreach (GridRowInfo row in rows)
            {
                row.GroupRecord = record.TopLevelGroup;
            }
            return rows;
        }

        /// <summary>
        /// 격자 Data: Row별로 Column 위치에 Text를 둔 배열(최대 maxColumns). Header가 여러 줄이면 한 Row가 여러 줄이 된다.
        /// SubGrid 양식(existsGridFieldNames)은 Row 아래에 SubGrid Row를 잇고 필드명도 기록한다.
        /// </summary>
        private void SetCellDataArrayValue2(ref JALDETROReport data, GridVoInfo voInfo, bool existsGridFieldNames, int maxColumns)
        {
            // Each row is written as one or more lines. In the SubGrid layout, the child grid rows
            // of each cell follow their parent row, and their type is "S" plus the child's type,
            // except that child data rows ("D") become plain "S"; for example, a child "T" becomes
            // "ST".
            foreach (GridRowInfo row in voInfo.Rows)
            {
                AddCellDataLines(data, row, row.RowType, existsGridFieldNames, maxColumns);

                if (existsGridFieldNames)
                {
                    foreach (CellFieldInfo cell in row.Cells.Where(c => c.ChildGridFieldInfo != null))
                    {
                        foreach (GridRowInfo subRow in cell.ChildGridFieldInfo.Rows)
                            AddCellDataLines(data, subRow, "S" + (subRow.RowType == "D" ? string.Empty : subRow.RowType), true, maxColumns);
                    }
                }
            }
        }

        private static void AddCellDataLines(JALDETROReport data, GridRowInfo row, string rowType, bool withNames, int maxColumns)
        {
            // A row takes as many lines as the lowest edge of its cells; for example, cells at Row
            // 0 and at Row 1 with RowSpan 1 give two lines. A row with no cells still writes one
            // blank line.
            int lines = row.Cells.Count == 0 ? 1 : row.Cells.Max(c => c.Row + Math.Max(1, c.RowSpan));
            for (int line = 0; line < lines; line++)
            {
                string[] values = Enumerable.Repeat(string.Empty, maxColumns).ToArray();
                string[] names = Enumerable.Repeat(string.Empty, maxColumns).ToArray();
                // A cell is written only on the line where it starts, so a row-spanning cell
                // leaves blanks below. Cells beyond maxColumns are dropped.
                foreach (CellFieldInfo cell in row.Cells.Where(c => c.Row == line && c.Column >= 0 && c.Column < maxColumns))
                {
                    values[cell.Column] = cell.Label ?? string.Empty;
                    names[cell.Column] = cell.Name ?? string.Empty;
                }
                // CellDataArray and CellRowTypes each gain exactly one entry per line;
                // CellFieldNames gains one only when withNames is set.
                data.CellDataArray.Add(values);
                data.CellRowTypes.Add(rowType);
                if (withNames)
                    data.CellFieldNames.Add(names);
            }
        }

        /// <summary>
        /// Column별 출력 폭. 지정된 폭 비율(MainFieldWidths 등)이 있으면 출력 폭을 그 비율로 나누고,
        /// 없으면 필드 폭(Auto는 Header/Cell Text 폭 중 큰 값)을 쓰되 출력 폭을 넘으면 비율대로 줄인다.
        /// </summary>
        private void GetFieldWidth(ref JALDETROReport data, List<CellFieldInfo> fields, JALDETRODataGrid grid, int index, double[] gridFieldWidth, bool isSubGrid)
        {
            int count = ColumnCount(fields);
            double[] widths = new double[count];
            // When grid.Width is NaN or 0, the comparison is false and the orientation's default
            // print width is used.
            double printWidth = grid.Width > 0 ? grid.Width : (orientation == OrientationMode.Landscape ? GRID_WIDTH_LANDSCAPE : GRID_WIDTH_PORTRAIT);
            // An explicit gridFieldWidth wins; otherwise the main grid falls back to its section's
            // GridFieldWidths, and a SubGrid has no such fallback.
            double[] amounts = gridFieldWidth ?? (isSubGrid ? null : listGrid[index].GridFieldWidths);

            if (amounts != null && amounts.Length > 0)
            {
                // Only the first count ratios are summed. For example, ratios {1, 2, 1} over 800
                // units give 200, 400, 200; a column without a ratio, or a zero total, gets 0.
                double total = amounts.Take(count).Sum();
                for (int i = 0; i < count; i++)
                    widths[i] = i < amounts.Length && total > 0 ? amounts[i] / total * printWidth : 0;
            }
            else
            {
                // For a SubGrid, auto widths are collected from the rows of every child grid in
                // the main data, not only one.
                List<GridRowInfo> rows = isSubGrid
                    ? data.GridVoData.Rows.SelectMany(r => r.Cells).Where(c => c.ChildGridFieldInfo != null).SelectMany(c => c.ChildGridFieldInfo.Rows).ToList()
                    : data.GridVoData.Rows;

                // A single-column field sets its column to the largest width among the fields
                // starting there.
                foreach (CellFieldInfo field in fields.Where(f => f.ColumnSpan <= 1 && f.Column >= 0))
                {
                    double width = field.Width;
                    if (field.IsAutoWidth)
                    {
                        // An Auto field takes the largest measured width of its cells, but at
                        // least the header's own auto width; for example, header 80 and cells 60
                        // and 120 give 120.
                        width = rows.SelectMany(r => r.Cells).Where(c => c.Name == field.Name && c.IsAutoWidth)
                            .Select(c => c.AutoWidth).DefaultIfEmpty(0).Max();
                        width = Math.Max(width, field.AutoWidth);
                    }
                    widths[field.Column] = Math.Max(widths[field.Column], width);
                }

                // Span된 필드만 있는 Column은 필드 폭의 모자란 만큼을 나눠 갖는다.
                foreach (CellFieldInfo field in fields.Where(f => f.ColumnSpan > 1 && f.Column >= 0))
                {
                    int last = Math.Min(count, field.Column + field.ColumnSpan);
                    double given = 0;
                    int empty = 0;
                    for (int i = field.Column; i < last; i++)
                    {
                        given += widths[i];
                        if (widths[i] == 0) empty++;
                    }
                    if (empty > 0 && field.Width > given)
                    {
                        for (int i = field.Column; i < last; i++)
                        {
                            if (widths[i] == 0) widths[i] = (field.Width - given) / empty;
                        }
                    }
                }

                double sum = widths.Sum();
                // Widths are only scaled down, never up. For example, a sum of 1000 over a print
                // width of 800 multiplies each column by 0.8; a narrower table keeps its widths.
                if (sum > printWidth)
                {
                    for (int i = 0; i < count; i++)
                        widths[i] = widths[i] * printWidth / sum;
                }
            }

            if (isSubGrid)
                data.SubGridFieldWidths = widths;
            else
                data.GridFieldWidths = widths;
        }

        /// <summary>
        /// Header Text: Header Row별로 각 Column의 Text (병합된 Column에는 같은 Text)
        /// </summary>
        private void SetGridHeaderValue(ref JALDETROReport data, List<CellFieldInfo> fields, bool isSubGrid)
        {
            int columns = ColumnCount(fields);
            // The header height is the lowest row edge of any field; no fields gives an empty
            // header.
            int rows = fields.Count == 0 ? 0 : fields.Max(f => f.Row + Math.Max(1, f.RowSpan));
            List<string[]> header = Enumerable.Range(0, rows).Select(r => Enumerable.Repeat(string.Empty, columns).ToArray()).ToList();

            foreach (CellFieldInfo field in fields.Where(f => f.Column >= 0 && f.Row >= 0))
            {
                // The label fills every cell a field covers; for example, "Amount" at row 0,
                // column 2 with ColumnSpan 2 fills both [0][2] and [0][3].
                for (int row = field.Row; row < field.Row + Math.Max(1, field.RowSpan); row++)
                {
                    for (int column = field.Column; column < field.Column + Math.Max(1, field.ColumnSpan); column++)
                        header[row][column] = field.Label ?? string.Empty;
                }
            }

            if (isSubGrid)
                data.SubGridHeaderValue = header;
            else
                data.GridHeaderValue = header;
        }
        #endregion
    }
}
