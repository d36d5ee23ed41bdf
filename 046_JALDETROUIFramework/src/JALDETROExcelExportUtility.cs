using System;
using System.Drawing;
using System.Windows;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Security;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using System.ServiceModel;
using Microsoft.Win32;
using Microsoft.Practices.ServiceLocation;




namespace JALDETRO.UIFramework
{
    /// <summary>
    /// excel 출력시 스타일
    /// </summary>
    public class JALDETROExcelExportStyle
    {
        /// <summary>
        /// Base for the header, summary and field styles. Every setting is a plain field, stored as
        /// given with no validation.
        /// </summary>
        string fontName;
        public string FontName
        {
            get { return fontName; }
            set { fontName = value; }
        }

        Color fontColor;
        public Color FontColor
        {
            get { return fontColor; }
            set { fontColor = value; }
        }

        bool fontBold;
        public bool FontBold
        {
            get { return fontBold; }
            set { fontBold = value; }
        }

        bool fontItalic;
        public bool FontItalic
        {
            get { return fontItalic; }
            set { fontItalic = value; }
        }

        /// <summary>
        /// 폰트 크기 8~20
        /// </summary>
        public int FontSize
        {
            // The setter stores the value as given, but the getter returns it times 20, so setting
            // 10 reads back 200. Copying FontSize from one style to another multiplies it again,
            // so always set it from the plain size in the 8 to 20 range.
            get { return fontSize*20; }
            set { fontSize = value; }
        }
        int fontSize;

        Color backgroundColor;
        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }

        JALDETROExcelExportFieldAlignment alignment;
        public JALDETROExcelExportFieldAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }

        JALDETROExcelExportFieldVerticalAlignment verticalAlignment;
        public JALDETROExcelExportFieldVerticalAlignment VerticalAlignment
        {
            get { return verticalAlignment; }
            set { verticalAlignment = value; }
        }
    }

    /// <summary>
    /// Header 기본 스타일
    /// Header Default Style
    /// </summary>
    public class JALDETROExcelExportHeaderStyle : JALDETROExcelExportStyle
    {
        public JALDETROExcelExportHeaderStyle()
        {
            this.FontBold = true;
            this.FontItalic = false;
            this.FontSize = 10;
            // Header defaults: bold, size 10, Gulim, black on aquamarine, centered both ways.
            this.FontName = "Gulim";
            this.FontColor = Color.Black;
            this.BackgroundColor = Color.Aquamarine;
            this.Alignment = JALDETROExcelExportFieldAlignment.Center;
            this.VerticalAlignment = JALDETROExcelExportFieldVerticalAlignment.Center;
        }
    }

    /// <summary>
    /// Summary 기본 스타일
    /// Summary Default Style
    /// </summary>
    public class JALDETROExcelExportSummaryStyle : JALDETROExcelExportStyle
    {
        /// <summary>
        /// The constructor sets this false, so summary cells show no outline unless it is turned
        /// on.
        /// </summary>
        bool showOutline;

        /// <summary>
        /// Summary 열에 대하여 Cell Outline을 표시하지 않음
        /// </summary>
        public bool ShowOutline
        {
            get { return showOutline; }
            set { showOutline = value; }
        }

        bool followBodyFormat;

        /// <summary>
        /// Summary 열에 대하여 Body 의 포맷을 따름
        /// </summary>
        public bool FollowBodyFormat
        {
            get { return followBodyFormat; }
            set { followBodyFormat = value; }
        }

        /// <summary>
        /// default Style
        /// </summary>
        public JALDETROExcelExportSummaryStyle()
        {
            FontBold = false;
            FontItalic = false;
            showOutline = false;
            FontSize = 10;
            FontName = "Gulim";
            FontColor = Color.Black;
            // Color.Empty leaves the background unchosen, unlike the header's aquamarine.
            BackgroundColor = Color.Empty;
            Alignment = JALDETROExcelExportFieldAlignment.Default;
            VerticalAlignment = JALDETROExcelExportFieldVerticalAlignment.Center;
            // True by default, so summary cells take the body's format unless this is turned off.
            followBodyFormat = true;
        }
    }

    /// <summary>
    /// Export Data Style Information
    /// </summary>
    public class JALDETROExcelExportFieldStyle : JALDETROExcelExportStyle
    {
        /// <summary>
        /// Row and Col start at 0; Name, Label and FormatString stay null until set.
        /// </summary>
        int row = 0;
        int col = 0;
        string name;
        string label;
        JALDETROExcelExportFieldFormat format;
        JALDETROExcelExportFieldType type;
        /// <summary>
        /// The constructor does not set this, so it keeps its default, Visibility.Visible.
        /// </summary>
        Visibility visibility;
        JALDETROExcelExportDateFieldEx typeEx;
        string formatString;

        /// <summary>
        /// Data Row
        /// </summary>
        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        /// <summary>
        /// Data Column
        /// </summary>
        public int Col
        {
            get { return col; }
            set { col = value; }
        }

        /// <summary>
        /// Field Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Field Label
        /// any letter
        /// </summary>
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        /// <summary>
        /// Cell Format
        /// </summary>
        public JALDETROExcelExportFieldFormat Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Cell Value Type
        /// </summary>
        public JALDETROExcelExportFieldType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Field Visiblity
        /// whether or not appearing the field
        /// </summary>
        public Visibility Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }

        /// <summary>
        /// Date Type Formats
        /// </summary>
        public JALDETROExcelExportDateFieldEx TypeEx
        {
            get { return typeEx; }
            set { typeEx = value; }
        }

        /// <summary>
        /// Data Format
        /// </summary>
        public string FormatString
        {
            get { return formatString; }
            set { formatString = value; }
        }

        /// <summary>
        /// Default Style
        /// </summary>
        public JALDETROExcelExportFieldStyle()
        {
            // BackgroundColor is not set here, so it stays Color.Empty.
            FontBold = false;
            FontItalic = false;
            FontSize = 10;
            FontName = "Gulim";
            FontColor = Color.Black;
            Alignment = JALDETROExcelExportFieldAlignment.Default;
            VerticalAlignment = JALDETROExcelExportFieldVerticalAlignment.Center;
            format = JALDETROExcelExportFieldFormat.Default;
            type = JALDETROExcelExportFieldType.Default;
            // Date fields default to the YYYYMMDD form.
            typeEx = JALDETROExcelExportDateFieldEx.YYYYMMDD;
        }
    }

    /// <summary>
    /// Body 기본 스타일
    /// </summary>
    public class JALDETROExcelExportDataStyle : JALDETROExcelExportFieldStyle
    {
        public JALDETROExcelExportDataStyle()
        {
            // By default, body cells show the cell outline but no explicit borders on any side.
            ShowOutline = ShowCellOutline.True;
            BottomBorderStyle = JALDETROExcelExportBorderStyle.None;
            LeftBorderStyle = JALDETROExcelExportBorderStyle.None;
            RightBorderStyle = JALDETROExcelExportBorderStyle.None;
            TopBorderStyle = JALDETROExcelExportBorderStyle.None;
        }

        /// <summary>
        /// These are public fields, not properties like the rest. This ShowOutline is separate from
        /// the summary style's bool of the same name.
        /// </summary>
        public ShowCellOutline ShowOutline;
        public JALDETROExcelExportBorderStyle BottomBorderStyle;
        public JALDETROExcelExportBorderStyle LeftBorderStyle;
        public JALDETROExcelExportBorderStyle RightBorderStyle;
        public JALDETROExcelExportBorderStyle TopBorderStyle;
    }

    /// <summary>
    /// Excel export 시 Cell정보
    /// row, col, FieldName
    /// </summary>
    public class JALDETROCell
    {
        int row;
        int col;
        string fieldName;

        /// <summary>
        /// Excel Row 위치
        /// </summary>
        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        /// <summary>
        /// Excel Col 위치
        /// </summary>
        public int Col
        {
            get { return col; }
            set { col = value; }
        }

        /// <summary>
        /// Field Name
        /// </summary>
        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// JALDETROCell을 Excel에 Text로 Export할 경우
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        public JALDETROCell(int row, int col )
        {
            // FieldName is left null; this constructor places text by position only.
            this.Row = row;
            this.Col = col;
        }
    }

    /// <summary>
    /// Excel에 특정위치에 데이터를 출력하는 기능 용
    /// </summary>
    public class JALDETROExcelCustomData
    {
        /// <summary>
        /// 시작행(index 0)
        /// </summary>
        public int FirstRow
        {
            get { return firstRow; }
            set { firstRow = value; }
        }

        /// <summary>
        /// 시작열(index 0)
        /// </summary>
        public int FirstColumn
        {
            get { return firstColumn; }
            set { firstColumn = value; }
        }

        /// <summary>
        /// 마지막행 (index 0)
        /// <remarks>IsMergeData가 true 이면 사용자 정의값으로, false이면 자동 계산 값으로 Setting되어 Export</remarks>
        /// </summary>
        public int LastRow
        {
            get { return lastRow; }
            set { lastRow = value; }
        }

        /// <summary>
        /// 마지막열 (index 0)
        /// <remarks>IsMergeData가 true 이면 사용자 정의값으로, false이면 자동 계산 값으로 Setting되어 Export</remarks>
        /// </summary>
        public int LastColumn
        {
            get { return lastColumn; }
            set { lastColumn = value; }
        }

        /// <summary>
        /// Excel 상에 출력할 Data
        /// </summary>
        public object Value
        {
            get { return valueProperty; }
            set { valueProperty = value; }
        }

        /// <summary>
        /// 출력할 데이터의 Export Type
        /// </summary>
        public JALDETROExcelCustomType ExportType
        {
            get { return exportType; }
            set { exportType = value; }
        }

        /// <summary>
        /// 출력할 영역에 셀 합침 여부 선택
        /// </summary>
        public bool IsMergedData
        {
            get { return isMergedData; }
            set { isMergedData = value; }
        }

        /// <summary>
        /// Type이 Header인경우 적용될 Style
        /// </summary>
        public JALDETROExcelExportHeaderStyle HeaderStyle
        {
            get { return headerStyle; }
            set { headerStyle = value; }
        }

        public JALDETROExcelExportDataStyle DataStyle
        {
            get { return dataStyle; }
            set { dataStyle = value; }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public JALDETROExcelCustomData()
        {
        }

        /// <summary>
        /// 특정위치에 Header에 Text 출력용 Constructor
        /// </summary>
        /// <param name="firstRow">Excel 출력 위치 행</param>
        /// <param name="firstColumn">Excel 출력 위치 열</param>
        /// <param name="value">출력 할 Text</param>
        /// <param name="style">출력 되어질 Style</param>
        public JALDETROExcelCustomData(int firstRow, int firstColumn, object value, JALDETROExcelExportHeaderStyle style)
        {
            // Header constructors set only HeaderStyle and data constructors only DataStyle, so
            // the other stays null. Read the style that matches ExportType.
            this.FirstRow = firstRow;
            this.FirstColumn = firstColumn;
            this.Value = value;
            this.IsMergedData = false;
            this.ExportType = JALDETROExcelCustomType.Header;
            this.HeaderStyle = style;
        }

        /// <summary>
        /// 특정위치에 합쳐진 영역을 Header의 Text 출력용 Constructor
        /// </summary>
        /// <param name="firstRow">Excel 출력 위치 행</param>
        /// <param name="firstColumn">Excel 출력 위치 열</param>
        /// <param name="lastRow">Excel 출력 위치 마지막 행</param>
        /// <param name="lastColumn">Excel 출력 위치 마지막 열</param>
        /// <param name="value">출력 할 Text</param>
        /// <param name="style">출력되어질 Style</param>
        public JALDETROExcelCustomData(int firstRow, int firstColumn, int lastRow, int lastColumn, 
                                  object value, JALDETROExcelExportHeaderStyle style)
        {
            // The merged range is stored as given, with no check that the last row and column come
            // after the first.
            this.FirstRow = firstRow;
            this.FirstColumn = firstColumn;
            this.LastRow = lastRow;
            this.LastColumn = lastColumn;
            this.Value = value;
            this.IsMergedData = true;
            this.ExportType = JALDETROExcelCustomType.Header;
            this.HeaderStyle = style;
        }

        /// <summary>
        /// 특정위치에 Body에 Text 출력용 Constructor
        /// </summary>
        /// <param name="firstRow">Excel 출력 위치 행</param>
        /// <param name="firstColumn">Excel 출력 위치 열</param>
        /// <param name="value">출력 할 Text</param>
        /// <param name="style">출력 되어질 Style</param>
        public JALDETROExcelCustomData(int firstRow, int firstColumn, object value, JALDETROExcelExportDataStyle style)
        {
            this.FirstRow = firstRow;
            this.FirstColumn = firstColumn;
            this.Value = value;
            this.IsMergedData = false;
            this.ExportType = JALDETROExcelCustomType.Data;
            this.DataStyle = style;
        }

        /// <summary>
        /// 특정위치에 합쳐진 영역의 Body의 Text 출력용 Constructor
        /// </summary>
        /// <param name="firstRow">Excel 출력 위치 행</param>
        /// <param name="firstColumn">Excel 출력 위치 열</param>
        /// <param name="lastRow">Excel 출력 위치 마지막 행</param>
        /// <param name="lastColumn">Excel 출력 위치 마지막 열</param>
        /// <param name="value">출력 할 Text</param>
        /// <param name="style">출력되어질 Style</param>
        public JALDETROExcelCustomData(int firstRow, int firstColumn, int lastRow, int lastColumn, 
                                  object value, JALDETROExcelExportDataStyle style)
        {
            this.FirstRow = firstRow;
            this.FirstColumn = firstColumn;
            this.LastRow = lastRow;
            this.LastColumn = lastColumn;
            this.Value = value;
            this.IsMergedData = true;
            this.ExportType = JALDETROExcelCustomType.Data;
            this.DataStyle = style;
        }


        /// <summary>
        /// All positions are 0-based. The single-cell constructors leave LastRow and LastColumn at
        /// 0 with IsMergedData false.
        /// </summary>
        int firstRow;
        int firstColumn;
        int lastRow;
        int lastColumn;
        object valueProperty;
        JALDETROExcelCustomType exportType;
        bool isMergedData;

        JALDETROExcelExportHeaderStyle headerStyle;
        JALDETROExcelExportDataStyle dataStyle;
    }
}
