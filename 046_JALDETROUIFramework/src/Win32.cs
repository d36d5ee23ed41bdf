using System;
using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Class to hold the field names and the position for the Report to be displayed
    /// </summary>
    public class JALDETROFieldInfo
    {
        #region Constructors

        /// <summary>
        /// JALDETRO.UIFramework.JALDETROFieldInfo.JALDETROFieldInfo
        /// </summary>
        public JALDETROFieldInfo(string name, int row, int column, double width)
        {
            this.Name = name;
            this.Row = row;
            this.Column = column;
            // With this constructor a field always covers exactly one cell. RowSpan and ColumnSpan
            // are fixed at 1 here.
            this.RowSpan = 1;
            this.ColumnSpan = 1;
            // Align is never set here, so it keeps the enum default, HorizontalAlignment.Left.
            this.Width = width;
        }

        /// <summary>
        /// JALDETRO.UIFramework.JALDETROFieldInfo.JALDETROFieldInfo
        /// </summary>
        public JALDETROFieldInfo(string name, int row, int column, int rowSpan, int colSpan, double width)
        {
            this.Name = name;
            this.Row = row;
            this.Column = column;
            // Spans are stored as given with no range check, so zero or negative values pass
            // through unchanged.
            this.RowSpan = rowSpan;
            this.ColumnSpan = colSpan;
            // Align is not assigned in this constructor either, so it stays
            // HorizontalAlignment.Left.
            this.Width = width;
        }

        /// <summary>
        /// JALDETRO.UIFramework.JALDETROFieldInfo.JALDETROFieldInfo
        /// </summary>
        public JALDETROFieldInfo(string name, int row, int column, int rowSpan, int colSpan, double width, HorizontalAlignment align)
        {
            this.Name = name;
            this.Row = row;
            this.Column = column;
            this.RowSpan = rowSpan;
            this.ColumnSpan = colSpan;
            this.Width = width;
            // This is the only constructor that takes an alignment. Use it for any field that must
            // not be left-aligned.
            this.Align = align;
        }
        #endregion

        #region Property Definition
        /// <summary>
        /// Field Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Cell Location
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// Cell Location
        /// </summary>
        public int Column { get; set; }

        /// <summary>
        /// Size of the field
        /// </summary>
        public int RowSpan { get; set; }

        /// <summary>
        /// Size of the field
        /// </summary>
        public int ColumnSpan { get; set; }

        /// <summary>
        /// Column Width
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Individual Alignment
        /// </summary>
        public HorizontalAlignment Align { get; set; }
        #endregion
    }

    /// <summary>
    /// Class to hold the data needs to be displayed in the Report 
    /// </summary>
    public class ReportSectionData
    {
        #region Property Definition
        /// <summary>
        /// FilterList String Data
        /// </summary>
        public string GridInfo { get; set; }

        /// <summary>
        /// Combo 정보
        /// </summary>
        public string GridTitle { get; set; }

        /// <summary>
        /// DataGrid Object
        /// </summary>
        public JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid DataGrid { get; set; }

        /// <summary>
        /// This DataGrid has grouping data
        /// </summary>
        public bool HasGroupBy { get; set; }

        /// <summary>
        /// This DataGrid has Index Column
        /// </summary>
        public bool HasIndex { get; set; }

        /// <summary>
        /// Fields added to Filler. if it's true, DummyFieldList need to hold the info
        /// </summary>
        public bool HasDummyField { get; set; }

        /// <summary>
        /// Dummy Fields
        /// </summary>
        public System.Collections.ArrayList DummyFieldList { get; set; }

        /// <summary>
        /// if there's any cell to be merged, this Hash needs to hold them
        /// </summary>
        public System.Collections.Hashtable MergeHash { get; set; }

        /// <summary>
        /// UIElement on the Rows except for DataGrid
        /// </summary>
        public UIElement DetailArea { get; set; }

        /// <summary>
        /// Exclude Uielement on the Rocws except for DataGrid
        /// </summary>
        public string[] ExcludeDetailControls { get; set; }

        /// <summary>
        /// 합계라벨( if this cell has the wrong summary for SummaryField, fill the wrong info 건 )
        /// </summary>
        public string SummaryTitle { get; set; }

        /// <summary>
        /// 합계 UIElement
        /// </summary>
        public UIElement SummaryTable { get; set; }

        /// <summary>
        /// 결제정보 ( Payment Info )
        /// </summary>
        public UIElement TailDetail { get; set; }

        /// <summary>
        /// 합계 필드 Width , Required when summary field exists
        /// </summary>
        public double[] SummmaryFieldWidths { get; set; }

        /// <summary>
        /// RowDetails 정보가 포함된 dataGrid 세로추가
        /// </summary>
        public double LastGridHeight { get; set; }

        public double LastAvailHeight { get; set; }

        /// <summary>
        /// this should hold the info whether summaryTable appears on the last page or not
        /// </summary>
        public bool SummaryOnLastPage { get; set; }

        /// <summary>
        /// First table's height, use the height to calculate the threadhold to add rows on the table
        /// </summary>
        public double HeightOfFirstPage { get; set; }

        /// <summary>
        /// 검색조건 Height
        /// </summary>
        public double HeightOfSearch { get; set; }

        /// <summary>
        /// 일반 조건 Height
        /// </summary>
        public double HeightOfDetail { get; set; }

        /// <summary>
        /// 합계 Height
        /// </summary>
        public double HeightOfSummary { get; set; }

        /// <summary>
        /// Column Width
        /// </summary>
        public double[] GridFieldWidths { get; set; }

        /// <summary>
        /// Field Name
        /// </summary>
        public string[] GridFieldNames { get; set; }

        /// <summary>
        /// 자동줄바꿈 적용할 FieldName
        /// </summary>
        public string[] WrappingFields { get; set; }

        /// <summary>
        /// this helps to  calculate the total No of pages to determine the threadholds to break into a new page
        /// </summary>
        public int PageCount { get; set; }
        #endregion
    }

#if PRGM_HELPER
    /// <summary>
    /// Struct to manage the Call to Server methods inside thread
    /// </summary>
    internal struct ThreadService
    {
        /// <summary>
        /// Response값을 받았는지 확인하기 위함
        /// </summary>
        public int ThreadCheckCount { get; private set; }

        /// <summary>
        /// 결재자 정보 조회 결과값
        /// </summary>
        public object Response { get; private set; }

        /// <summary>
        /// 담당자정보 조회하는 CALL
        /// 별도 thread 처리하기위함
        /// </summary>
        public ThreadService Run(ThreadService service, string tpcd, string prgmid)
        {
            // 1. 담당자 정보 조회
            JALDETROPrgmHelper helper = new JALDETROPrgmHelper();
            // The struct arrives by value, so these assignments change only this local copy and
            // never the caller's instance.
            service.Response = helper.PersonInCharge(tpcd, prgmid);
            // The count becomes 1 only after PersonInCharge returns. If that call throws, the
            // count stays 0 and the exception leaves Run.
            service.ThreadCheckCount = 1;
            // The returned copy is the only carrier of Response and ThreadCheckCount, so callers
            // must keep the return value. The instance Run was called on is neither read nor
            // changed.
            return service;
        }
    }
#endif
}
