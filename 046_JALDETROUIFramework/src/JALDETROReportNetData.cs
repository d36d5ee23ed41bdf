/*
 * Collects the settings and content of a printed report and hands them to an OZ report viewer for
 * preview, direct printing or export. The content is a title and id, page orientation, sign area,
 * a search-condition table, and up to three grid sections (grid, info text, title, field widths,
 * summary table, tail detail). The section properties all go through GetReportSectionData with
 * index 0, 1 or 2. Per-grid options such as merge keys and wrapping fields are stored on the
 * matching entry of listGrid. Each output method first calls MakePrintData to build a list of
 * OzReportParam and then passes it to _ozViewer, so all content must be set before showing,
 * printing or exporting. Assigning ChartPanel replaces the live chart panel on screen with a
 * bitmap snapshot of it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multiprocess;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Security;

using OzReporter;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Oz Report Data를 구현하는 클래스
    /// </summary>
    public partial class JALDETROReportNetData
    {
        /// <summary>
        /// OzReporter에서 참조하는 Data 저장을 하기위한 Const 필드명
        /// </summary>
        internal const string IS_HEADER = "IS_HEADER";
        internal const string IS_CELL_TITLE = "IS_CELL_TITLE";

        /// <summary>
        /// Page grid sizes for portrait and landscape. The landscape width 1004.0 equals
        /// MaxSearchHorizontalSizeDotNet, and the portrait width 675.0 equals
        /// MaxSearchVerticalSizeDotNet.
        /// </summary>
        internal const double GRID_WIDTH_PORTRAIT = 675.0;
        internal const double GRID_WIDTH_LANDSCAPE = 1004.0;
        internal const double GRID_HEIGHT_PORTRAIT = 1022.0;
        internal const double GRID_HEIGHT_LANDSCAPE = 714.0;
        /// <summary>
        /// These are distinct negative markers, so a field-width array can ask for auto or star
        /// sizing without clashing with any real, non-negative width.
        /// </summary>
        internal const double FIELD_WIDTH_AUTO = -1.0;
        internal const double FIELD_WIDTH_STAR = -2.0;
        internal const double SEPARATE_MARGIN = 10.0;

        PrintPop pop;

        private string title;
        private string id;
        private JALDETROSearchTable searchTable;
        /// <summary>
        /// Replacement texts for search-table cells, indexed [row, column].
        /// RedefineSearchTableContent creates the array on first use and
        /// GetRedefinedSearchTableContent reads it back; a cell never set reads back as null.
        /// </summary>
        private string[,] searchReplaceArr;
        /// <summary>
        /// Widths supplied through RedefineSearchTableColumnWidths, together with the running sum
        /// of those widths.
        /// </summary>
        private double[] searchTableWidths;
        private double searchTableTotWidth = 0.0;

        private Window window;
        /// <summary>
        /// _chartParentCanvas also acts as a once-only flag in the ChartPanel setter: the panel is
        /// swapped for a snapshot only while this field is still null.
        /// </summary>
        private JALDETROListOutline _chartParentCanvas = null;
        private JALDETRODetailArea _chartPanel = null;

        private JALDETROReportCollection _reportDataCollection = null;

        #region "그리드 Style 구성요소"
        private Style labelStyle;
        private Style wrapStyle;

        internal Style LabelStyle
        {
            get { return labelStyle; }
            set { labelStyle = value; }
        }

        internal Style WrapStyle
        {
            get { return wrapStyle; }
            set { wrapStyle = value; }
        }

        #endregion

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public int FooterHeight
        {
            get { return _footerHeight; }
            set { _footerHeight = value; }
        }

        public JALDETROReportNetData.OrientationMode Orientation
        {
            get { return orientation; }
            set { orientation = value; }
        }

        public JALDETROReportNetData.GenerationTimeMode GenerationTime
        {
            get { return generationTime; }
            set { generationTime = value; }
        }

        public bool PrintLogo
        {
            get { return printLogo; }
            set { printLogo = value; }
        }

        public bool PrintId
        {
            get { return printId; }
            set { printId = value; }
        }

        public bool PrintSignArea
        {
            get { return printSignArea; }
            set { printSignArea = value; }
        }

        public string[] SignTitles
        {
            get { return signTitles; }
            set { signTitles = value; }
        }

        public JALDETROSearchTable SearchTable
        {
            get { return searchTable; }
            set { searchTable = value; }
        }

        public JALDETROReportNetData.HeaderRepeatMode HeaderRepeat
        {
            get { return headerRepeat; }
            set { headerRepeat = value; }
        }

        /// <summary>
        /// Section 0 accessors. The setter stores what CopyGrid(value, 0) returns, so the getter
        /// returns that result and not necessarily the instance that was assigned. MergeGridData
        /// and SetTextWrappingFields match against this stored grid.
        /// </summary>
        public JALDETRODataGrid MainGrid
        {
            get { return this.GetReportSectionData(0).DataGrid; }
            set { this.GetReportSectionData(0).DataGrid = CopyGrid(value, 0); }
        }

        public string GridInfo
        {
            get { return this.GetReportSectionData(0).GridInfo; }
            set { this.GetReportSectionData(0).GridInfo = value; }
        }

        public string GridTitle
        {
            get { return this.GetReportSectionData(0).GridTitle; }
            set { this.GetReportSectionData(0).GridTitle = value; }
        }

        public double[] MainFieldWidths
        {
            get { return this.GetReportSectionData(0).GridFieldWidths; }
            set { this.GetReportSectionData(0).GridFieldWidths = value; }
        }

        /// <summary>
        /// Section 1 accessors. They follow the same pattern as section 0, with CopyGrid called
        /// using index 1.
        /// </summary>
        public JALDETRODataGrid SecondGrid
        {
            get { return this.GetReportSectionData(1).DataGrid; }
            set { this.GetReportSectionData(1).DataGrid = CopyGrid(value, 1); }
        }

        public string SecondGridInfo
        {
            get { return this.GetReportSectionData(1).GridInfo; }
            set { this.GetReportSectionData(1).GridInfo = value; }
        }

        public string SecondGridTitle
        {
            get { return this.GetReportSectionData(1).GridTitle; }
            set { this.GetReportSectionData(1).GridTitle = value; }
        }

        public double[] SecondFieldWidths
        {
            get { return this.GetReportSectionData(1).GridFieldWidths; }
            set { this.GetReportSectionData(1).GridFieldWidths = value; }
        }

        /// <summary>
        /// Section 2 accessors. They follow the same pattern as section 0, with CopyGrid called
        /// using index 2.
        /// </summary>
        public JALDETRODataGrid ThirdGrid
        {
            get { return this.GetReportSectionData(2).DataGrid; }
            set { this.GetReportSectionData(2).DataGrid = CopyGrid(value, 2); }
        }

        public string ThirdGridInfo
        {
            get { return this.GetReportSectionData(2).GridInfo; }
            set { this.GetReportSectionData(2).GridInfo = value; }
        }

        public string ThirdGridTitle
        {
            get { return this.GetReportSectionData(2).GridTitle; }
            set { this.GetReportSectionData(2).GridTitle = value; }
        }

        public double[] ThirdFieldWidths
        {
            get { return this.GetReportSectionData(2).GridFieldWidths; }
            set { this.GetReportSectionData(2).GridFieldWidths = value; }
        }

        public UIElement DetailArea
        {
            get { return this.GetReportSectionData(0).DetailArea; }
            set { this.GetReportSectionData(0).DetailArea = value; }
        }

        /// <summary>
        /// Write-only setters: the tail detail elements are passed to sections 0, 1 and 2, and no
        /// getter exists to read them back.
        /// </summary>
        public UIElement TailDetail
        {
            set { this.GetReportSectionData(0).TailDetail = value; }
        }

        public UIElement SecondTailDetail
        {
            set { this.GetReportSectionData(1).TailDetail = value; }
        }

        public UIElement ThirdTailDetail
        {
            set { this.GetReportSectionData(2).TailDetail = value; }
        }

        public bool PrintStamp
        {
            get { return printStamp; }
            set { printStamp = value; }
        }

        public bool SelectAllAsDefaultPrintOption
        {
            get { return selectAllAsDefaultPrintOption; }
            set { selectAllAsDefaultPrintOption = value; }
        }

#pragma warning disable CS0618 // 'AccountFormat' is obsolete: 'Control related to BasePopup will be deprecated.'
        public AccountFormat SelectAccountFormat
        {
            get { return selectAccountFormat; }
            set { selectAccountFormat = value; }
        }
#pragma warning restore CS0618 // 'AccountFormat' is obsolete: 'Control related to BasePopup will be deprecated.'

        //출력물의 원본 크기
        private Size orginSize;
        //출력양식에 맞추어 위치된 크기
        private Size printSize;
        //Print 작업을 위한 임시 Window
        private Window chartWindow = null;

        public double SearchFontSize = 11.0;
        public double DetailFontSize = 11.0;
        public double GridFontSize = 11.0;
        public double SummaryFontSize = 11.0;
        private int _footerHeight = 31;    //PrintData 하단 Title/Buttons형식 Data의 Height 결정
        /// <summary>
        /// Dpi of 96 matches WPF's device-independent unit density, so the chart snapshot bitmap
        /// gets one pixel per layout unit.
        /// </summary>
        private int FieldHeight = 16;
        private int Dpi = 96;
        /// <summary>
        /// Each sub size is 20 smaller than the matching maximum (785 and 765 horizontally, 538 and
        /// 518 vertically).
        /// </summary>
        private double MaxHorizontalSize = 785.0;
        private double MaxSubHorizontalSize = 765.0;
        private double MaxSearchHorizontalSizeDotNet = 1004.0;
        private double MaxSearchVerticalSizeDotNet = 675.0;
        private double MaxVerticalSize = 538.0;  
        private double MaxSubVerticalSize = 518.0;

        /// <summary>
        /// Shared GridLength values for a zero-size row or column, a one-star share and auto
        /// sizing.
        /// </summary>
        internal GridLength ZERO_LENGTH = new GridLength(0.0);
        internal GridLength STAR_LENGTH = new GridLength(1, GridUnitType.Star);
        internal GridLength AUTO_LENGTH = new GridLength(1, GridUnitType.Auto);

        /// <summary>
        /// Grey border and background brushes built from RGB components. Because they are instance
        /// fields, each report object gets its own brush objects.
        /// </summary>
        internal SolidColorBrush BORDER_BRUSH = new SolidColorBrush(Color.FromRgb(127, 127, 127));
        internal SolidColorBrush BACK_BRUSH = new SolidColorBrush(Color.FromRgb(217, 217, 217));


        /// <summary>
        /// Repository folder and report template names passed toward the OZ side. The array holds
        /// ten names: five ending in _01 and five ending in _02.
        /// </summary>
        private string OzReportRepositoryPath = "BNC/COMN";
        private string[] OzReportName = { "BNC_COMN00001V_01", "BNC_COMN00002V_01", "BNC_COMN00003V_01", "BNC_COMN00004V_01", "BNC_COMN00005V_01",
                                                              "BNC_COMN00001V_02", "BNC_COMN00002V_02", "BNC_COMN00003V_02", "BNC_COMN00004V_02", "BNC_COMN00005V_02" }; 
        /// <summary>
        /// Defaults are portrait orientation, date-time generation stamp, and the header repeated
        /// except for the sign area.
        /// </summary>
        private JALDETROReportNetData.OrientationMode orientation = JALDETROReportNetData.OrientationMode.Portlate;
        private JALDETROReportNetData.GenerationTimeMode generationTime = JALDETROReportNetData.GenerationTimeMode.Datetime;
        private JALDETROReportNetData.HeaderRepeatMode headerRepeat = JALDETROReportNetData.HeaderRepeatMode.ExceptSignArea;
        /// <summary>
        /// OzReportShow refreshes these from the calling view. The print and export paths in this
        /// class do not set them.
        /// </summary>
        private string userSeq = "";
        private string userName = "";
        private bool printLogo = false;
        private bool printId = false;
        private bool printSignArea = true;
        /// <summary>
        /// Three default sign-box titles. They apply while PrintSignArea is left at its default of
        /// true.
        /// </summary>
        private string[] signTitles = { "담당", "팀장", "부장" };
        private bool printStamp = false;
        private bool selectAllAsDefaultPrintOption = false;

        /// <summary>
        /// The summary setters keep the tables as passed here, while sections 0 to 2 receive what
        /// CopySummaryTable returns.
        /// </summary>
        private JALDETROSummaryTable _summaryTable = null;
        private JALDETROSummaryTable _secondSummaryTable = null;
        private JALDETROSummaryTable _thirdSummaryTable = null;

#pragma warning disable CS0618 // 'AccountFormat' is obsolete: 'Control related to BasePopup will be deprecated.'
        private AccountFormat selectAccountFormat = 0;
#pragma warning restore CS0618 // 'AccountFormat' is obsolete: 'Control related to BasePopup will be deprecated.'c


        //출력 Option
        private Size _chartSize = new Size(0, 0);

        public System.Windows.Size ChartSize
        {
            get { return _chartSize; }
            set { _chartSize = value; }
        }

        public Image CaptureChartImage = new Image();

        private bool _IsWrap = false;

        /// <summary>
        /// Wrap 옵션
        /// </summary>
        public bool IsWrap
        {
            set
            {
                _IsWrap = value;
            }
            get
            {
                return _IsWrap;
            }
        }

        /// <summary>
        /// One ReportSectionData per output section, with index 0 as the main section. Several
        /// methods index [0] directly, and List&lt;T&gt; throws ArgumentOutOfRangeException when
        /// that entry does not exist.
        /// </summary>
        internal List<ReportSectionData> listGrid = new List<ReportSectionData>();
        internal bool PreviewEnded = false;

        //차트화면의 Panel 정보를 갖는다.
        /// <summary>
        /// 현재 상세화면과 주석을 가지고 있는 Panel.
        /// HeaderSection Panel의 첫 번째 Child
        /// 차트를 출력하기 위해서 사용됨.
        /// </summary>
        public JALDETRODetailArea ChartPanel
        {
            get
            {
                return _chartPanel;
            }
            set
            {
                // Assigning null is ignored and keeps the current panel.
                if (value != null)
                {
                    _chartPanel = value;
                    // Only the first non-null panel triggers the swap. Later assignments just
                    // replace _chartPanel and leave the parent's children untouched.
                    if (_chartParentCanvas == null)
                    {
                        // The panel's parent must be a JALDETROListOutline. With any other parent
                        // the cast yields null and the Remove call below throws
                        // NullReferenceException.
                        _chartParentCanvas = _chartPanel.Parent as JALDETROListOutline;
                        //3.현재 panel을 parent canvas에서 제거
                        _chartParentCanvas.Children.Remove(_chartPanel);

                        //4.복사된 이미지를 parent canvas에 추가
                        RenderTargetBitmap bmp = new RenderTargetBitmap((int)_chartPanel.ActualWidth, (int)_chartPanel.ActualHeight, Dpi, Dpi, PixelFormats.Pbgra32);
                        // The bitmap size is ActualWidth and ActualHeight truncated to int at 96
                        // DPI, so a panel 400.7 wide gives a 400-pixel-wide image. The Image then
                        // takes the panel's place among the parent's children.
                        bmp.Render(_chartPanel);
                        Image img = new Image();
                        img.Source = bmp;
                        _chartParentCanvas.Children.Add(img);
                    }
                }
            }
        }

        #region 멀티 출력물에 대한 각각의 Data를 List형태의 Item으로 관리
        //- Item별 OzReport와 내부의 Data는 항시 1:1로 연결된다.
        /// <summary>
        /// 멀티 출력물에 대한 각각의 Data를 List형태의 Item으로 관리
        /// - Item별 OzReport와 내부의 Data는 항시 1:1로 연결된다.
        /// </summary>
        public JALDETROReportCollection ReportDataCollection
        {
            // Created lazily on first read. Assigning null is allowed, and the next read creates a
            // fresh empty collection.
            get
            {
                if (_reportDataCollection == null)
                    _reportDataCollection = new JALDETROReportCollection();
                return _reportDataCollection;
            }
            set
            {
                _reportDataCollection = value;
            }
        }
        #endregion

        private JALDETROEvneRix _ozViewer = null;
        private JALDETROReportNetData.ReportType _type = JALDETROReportNetData.ReportType.None;
        private bool IsMultiRows = false;
        private int RealDataRowCount = 0;

        private string HeightName = "Height";
        private string PropertyFormat = "{0}:{1}";



        #region Construndctor Region입니다.
        //타이틀과 Id를 넣어서 생성

        public JALDETROReportNetData() : base()
        {

        }
        /// <summary>
        /// The constructors only store values. Grid and detail content reach section 0 through the
        /// MainGrid and DetailArea setters, which call GetReportSectionData(0).
        /// </summary>
        public JALDETROReportNetData(string inTitle, string inId)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        //타이틀, Id와 출력물 방향을 넣어서 생성
        public JALDETROReportNetData(string inTitle, string inId, JALDETROReportNetData.OrientationMode inOrient)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.orientation = inOrient;

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        //타이틀, Id, 검색조건 자료를 넣어서 생성
        public JALDETROReportNetData(string inTitle, string inId, JALDETROSearchTable inSearchTable, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.searchTable = inSearchTable;
            // The MainGrid setter runs CopyGrid(value, 0) on this result, so the incoming grid
            // passes through CopyGrid twice before it is stored.
            this.MainGrid = CopyGrid(inGrid);  //각 Grid별 Data와 현조화면을 별도로 관리할 수 있도록 JALDETROReportData로 모듈화

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        //타이틀, Id, 검색조건, 상세화면 자료를 넣어서 생성
        public JALDETROReportNetData(string inTitle, string inId, JALDETRODetailArea inDetailArea, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.DetailArea = inDetailArea;
            this.MainGrid = CopyGrid(inGrid);

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        //타이틀, Id, 검색조건, 검색조건, 상세화면 자료를 넣어서 생성
        public JALDETROReportNetData(string inTitle, string inId, JALDETROSearchTable inSearchTable, JALDETRODetailArea inDetailArea, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.searchTable = inSearchTable;
            this.DetailArea = inDetailArea;
            this.MainGrid = CopyGrid(inGrid);

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        /// <summary>
        /// Integer orientation codes: 3 selects portrait, 4 selects landscape, and any other value
        /// keeps the portrait default. A fontsize of 0 keeps GridFontSize at 11.0. For example,
        /// arguments 4 and 9 give landscape with a 9.0 grid font. The sign area is switched off
        /// here.
        /// </summary>
        public JALDETROReportNetData(string inTitle, string inId, int inOrient, int fontsize, JALDETROSearchTable inSearchTable, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: Constructor [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.PrintSignArea = false;

            if (inOrient == 3)
            {
                this.orientation = JALDETROReportNetData.OrientationMode.Portlate;
            }
            if (inOrient == 4)
            {
                this.orientation = JALDETROReportNetData.OrientationMode.Landscape;
            }

            if (fontsize != 0)
            {
                this.GridFontSize = fontsize;
            }
            this.searchTable = inSearchTable;
            this.MainGrid = CopyGrid(inGrid);

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: Constructor End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }
        #endregion

        #region XML Report Region입니다. 23.07.03 XML REPORT 사용XXXXXXXX
        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId, JALDETROReportNetData.OrientationMode inOrient)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.orientation = inOrient;
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId, JALDETROSearchTable inSearchTable, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.searchTable = inSearchTable;
            this.MainGrid = CopyGrid(inGrid);
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId, JALDETRODetailArea inDetailArea, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.DetailArea = inDetailArea;
            this.MainGrid = CopyGrid(inGrid);
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId, JALDETROSearchTable inSearchTable, JALDETRODetailArea inDetailArea, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.searchTable = inSearchTable;
            this.DetailArea = inDetailArea;
            this.MainGrid = CopyGrid(inGrid);
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }

        /// <summary>
        /// Uses the same orientation and font mapping as the integer constructor above, with the
        /// sign area switched off.
        /// </summary>
        public JALDETROReportNetData(JALDETROReportNetData.ReportType type, string inTitle, string inId, int inOrient, int fontsize, JALDETROSearchTable inSearchTable, JALDETRODataGrid inGrid)
        {
            Debug.WriteLine("############## JALDETROReportNetData :: OZreport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

            this.title = inTitle;
            this.id = inId;
            this.PrintSignArea = false;

            if (inOrient == 3)
            {
                this.orientation = JALDETROReportNetData.OrientationMode.Portlate;
            }
            if (inOrient == 4)
            {
                this.orientation = JALDETROReportNetData.OrientationMode.Landscape;
            }

            if (fontsize != 0)
            {
                this.GridFontSize = fontsize;
            }
            this.searchTable = inSearchTable;
            this.MainGrid = CopyGrid(inGrid);
            _type = type;

            _type = JALDETROReportNetData.ReportType.OzReport;

            Debug.WriteLine("############## JALDETROReportNetData :: OZreport End[" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }
        #endregion

        #region "Summary Data"
        /// <summary>
        /// Write-only summary setters for sections 0, 1 and 2. Each keeps the passed table in its
        /// own field and gives the section the result of CopySummaryTable.
        /// </summary>
        public JALDETROSummaryTable SummaryTable
        {
            set
            {
                _summaryTable = value;
                this.GetReportSectionData(0).SummaryTable = CopySummaryTable(value);
            }
        }
        public JALDETROSummaryTable SecondSummaryTable
        {
            set
            {
                _secondSummaryTable = value;
                this.GetReportSectionData(1).SummaryTable = CopySummaryTable(value);
            }
        }
        public JALDETROSummaryTable ThirdSummaryTable
        {
            set
            {
                _thirdSummaryTable = value;
                this.GetReportSectionData(2).SummaryTable = CopySummaryTable(value);
            }
        }
        
        /// <summary>
        /// Summary titles pass straight through to sections 0, 1 and 2.
        /// </summary>
        public string SummaryTitle
        {
            get { return this.GetReportSectionData(0).SummaryTitle; }
            set { this.GetReportSectionData(0).SummaryTitle = value; }
        }
        public string SecondSummaryTitle
        {
            get { return this.GetReportSectionData(1).SummaryTitle; }
            set { this.GetReportSectionData(1).SummaryTitle = value; }
        }
        public string ThirdSummaryTitle
        {
            get { return this.GetReportSectionData(2).SummaryTitle; }
            set { this.GetReportSectionData(2).SummaryTitle = value; }
        }
        #endregion

        /// <summary>
        /// Both overloads simply call OzReportShow(view), which passes no OzReportParam.
        /// </summary>
        public void PrintPreview(TaskView view)
        {
            // 미리보기 시작
            OzReportShow(view);
        }
        public void PrintPreview(TaskView view, bool IsModal)
        {
            // 미리보기 시작
            OzReportShow(view);
        }


        /// <summary>
        /// OZ Report에 이용되는 검색조건을 변경할 때 사용.
        /// OZ Report의 검색조건은 스타일과 보여지는 텍스트가 분리되어 생성됨.
        /// </summary>
        /// <param name="widthArr"></param>
        public void RedefineSearchTableColumnWidths(Double[] widthArr)
        {
            // Each width is added to searchTableTotWidth, which starts at 0.0. For example, a
            // first call with {100, 200, 50} leaves the total at 350.
            this.searchTableWidths = widthArr;
            for (int i = 0; i < widthArr.Length; i++)
            {
                searchTableTotWidth += widthArr[i];
            }
        }

        /// <summary>
        /// Does nothing when no search table is set. The replacement array is sized from the
        /// table's row and column counts at the first call. An index outside those bounds throws
        /// IndexOutOfRangeException, and later changes to the table's definitions do not resize the
        /// array.
        /// </summary>
        public void RedefineSearchTableContent(int row, int column, string content)
        {
            if (this.searchTable != null)
            {
                if (this.searchReplaceArr == null)
                {
                    this.searchReplaceArr = new string[searchTable.RowDefinitions.Count, searchTable.ColumnDefinitions.Count];
                }
                this.searchReplaceArr[row, column] = content;
            }
        }

        /// <summary>
        /// Returns null when there is no search table, when no replacement was ever set, or when
        /// the index is out of range, because the empty catch swallows the exception.
        /// </summary>
        private string GetRedefinedSearchTableContent(int row, int column)
        {
            String returnString = null;
            if (this.searchTable != null)
            {
                if (this.searchReplaceArr != null)
                {
                    try
                    {
                        returnString = this.searchReplaceArr[row, column];
                    }
                    catch { }
                }
            }
            return returnString;
        }

        /// <summary>
        /// Records targetField and its mergeKey in the MergeHash of the first section whose stored
        /// grid compares == to the argument. Hashtable.Add throws ArgumentException if the same
        /// targetField is added twice for that section. If no section matches, nothing is recorded.
        /// </summary>
        public void MergeGridData(JALDETRODataGrid grid, string targetField, string[] mergeKey)
        {
            for (int i = 0; i < this.listGrid.Count; i++)
            {
                if (this.listGrid[i].DataGrid == grid)
                {
                    if (this.listGrid[i].MergeHash == null)
                    {
                        this.listGrid[i].MergeHash = new Hashtable();
                    }
                    this.listGrid[i].MergeHash.Add(targetField, mergeKey);
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces the whole wrapping-field array on the first matching section. If no section
        /// matches, the call does nothing.
        /// </summary>
        public void SetTextWrappingFields(JALDETRODataGrid grid, string[] targetFields)
        {
            for (int i = 0; i < this.listGrid.Count; i++)
            {
                if (this.listGrid[i].DataGrid == grid)
                {
                    this.listGrid[i].WrappingFields = targetFields;
                    break;
                }
            }
        }

        /// <summary>
        /// Summary Table의 Column의 길이를 Setting하기 위해 사용.
        /// </summary>
        /// <param name="widthArr"></param>
        public void RedefineSummaryColumnWidths(Double[] widthArr)
        {
            // Applies only to section 0.
            this.listGrid[0].SummmaryFieldWidths = widthArr;
        }


        /// <summary>
        /// Applies only to section 0 and replaces any earlier list of names.
        /// </summary>
        public void ExcludeDetailControls(string[] controlNames)
        {
            this.listGrid[0].ExcludeDetailControls = controlNames;
        }

        #region DotNetCore 코드 분할 추가
        /// <summary>
        /// Shows the report without a caller-supplied OzReportParam.
        /// </summary>
        public void OzReportShow(TaskView view)
        {
            OzReportShow(view, null);
        }

        public void OzReportShow(TaskView view, OzReportParam ozParam)
        {
            // Appending "" turns the customer number into a string. Both user values are read from
            // the view before MakePrintData runs.
            userSeq = JALDETROUserInfoUtil.GetIndiCustno(view) + "";
            userName = JALDETROUserInfoUtil.GetCustNm(view);

            List<OzReportParam> paramArr = MakePrintData(ozParam);

            // This check runs after MakePrintData, so print data is still built when section 0 has
            // no grid; in that case the preview is not opened.
            if (this.listGrid[0].DataGrid == null)
                return;

            System.Windows.Size osize = new System.Windows.Size();
            // Preview window size: 1200 by 920 for landscape, and 850 by 920 for every other
            // orientation.
            if (this.orientation == JALDETROReportNetData.OrientationMode.Landscape)
            {
                //출력물 미리보기 사이즈 조정
                osize.Width = 1200.0;
                osize.Height = 920;
            }
            else
            {
                //출력물 미리보기 사이즈 조정
                osize.Width = 850.0;
                osize.Height = 920;
            }
            // When there is more than one parameter, the whole array goes to OzShowForNet; a
            // single parameter goes to Show.
            if (paramArr.Count > 1)
            {
                _ozViewer.OzShowForNet(paramArr.ToArray(), osize);
            }
            else
            {
                _ozViewer.Show(paramArr[0], osize);
            }
        }

        public void OzReportDirectPrint()
        {
            OzReportDirectPrint(null);
        }
        /// <summary>
        /// Unlike OzReportShow, only the first entry of the built list is passed to the viewer.
        /// </summary>
        public void OzReportDirectPrint(OzReportParam ozParam)
        {
            List<OzReportParam> paramArr = MakePrintData(ozParam);

            _ozViewer.DirectPrint(paramArr[0]);
        }

        public void OzReportExport()
        {
            OzReportExport(null);
        }
        /// <summary>
        /// As with direct printing, only the first entry of the built list is exported.
        /// </summary>
        public void OzReportExport(OzReportParam ozParam)
        {
            List<OzReportParam> paramArr = MakePrintData(ozParam);

            _ozViewer.Export(paramArr[0]);

        }
        #endregion
    }
}
