using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 출력 Grid의 Header 필드 또는 Row의 Cell 정보
    /// </summary>
    public class CellFieldInfo
    {
        public int Index { get; set; }
        public string Name { get; set; }
        /// <summary>Header 필드는 Label, Cell은 출력 Text</summary>
        public string Label { get; set; }
        public int Row { get; set; }
        public int RowSpan { get; set; } = 1;
        /// <summary>0 Base로 재배치된 Column</summary>
        public int Column { get; set; }
        public int ColumnSpan { get; set; } = 1;
        /// <summary>Grid에 정의된 원래 Column</summary>
        public int OrginColumn { get; set; }
        public double Width { get; set; }
        public bool IsAutoWidth { get; set; }
        public double AutoWidth { get; set; }
        /// <summary>left, right, center (빈 값은 Column 정렬을 따름)</summary>
        public string Alignment { get; set; }
        public bool IsDataBoundField { get; set; }
        public bool? AllowSummaries { get; set; }
        public SummaryDisplayAreas? SummaryDisplayArea { get; set; }
        public string Tag { get; set; }
        /// <summary>Cell 아래에 출력되는 SubGrid</summary>
        public GridVoInfo ChildGridFieldInfo { get; set; }
    }

    /// <summary>
    /// 출력 Grid의 한 Row
    /// </summary>
    public class GridRowInfo
    {
        public List<CellFieldInfo> Cells { get; set; } = new List<CellFieldInfo>();

        /// <summary>D: Data, T: 합계(Tail), G: 그룹 소계</summary>
        public string RowType { get; set; } = "D";

        private GroupByRecord groupRecord;

        /// <summary>Row가 속한 최상위 Group (Json에는 GroupText로 출력)</summary>
        [IgnoreDataMember]
        public GroupByRecord GroupRecord
        {
            get { return groupRecord; }
            set
            {
                groupRecord = value;
                GroupText = value == null ? null : value.Description;
            }
        }

        /// <summary>Row가 속한 Group의 출력 Text</summary>
        public string GroupText { get; set; }
    }

    /// <summary>
    /// 출력 Grid의 Row 목록
    /// </summary>
    public class GridVoInfo
    {
        public List<GridRowInfo> Rows { get; set; } = new List<GridRowInfo>();
    }

    /// <summary>
    /// OzReport 양식(BNC_COMN0000nV)에 전달하는 출력 Data. GetJson이 FormJsonData로 전달된다.
    /// </summary>
    public class JALDETROReport
    {
        public string Title { get; set; }
        public string Id { get; set; }
        public string PrintDatetime { get; set; }
        public string PrintUserInfo { get; set; }
        public bool PrintLogo { get; set; }
        public bool PrintStamp { get; set; }

        /// <summary>결재란 제목 (결재란 미출력 시 null)</summary>
        public string[] SignTitles { get; set; }

        /// <summary>검색조건 Table의 Row별 Text</summary>
        public List<string[]> SearchData { get; set; } = new List<string[]>();
        public double[] SearchWidths { get; set; }
        public double SearchFontSize { get; set; } = 11.0;

        public string GridTitle { get; set; }
        public string GridInfo { get; set; }
        public double GridFontSize { get; set; } = 11.0;
        public JALDETROReportNetData.ReportDetailType OzReportDetailType { get; set; }

        public List<CellFieldInfo> GridFieldInfoList { get; set; } = new List<CellFieldInfo>();
        public List<CellFieldInfo> SubGridFieldInfoList { get; set; } = new List<CellFieldInfo>();
        public GridVoInfo GridVoData { get; set; } = new GridVoInfo();

        /// <summary>Column별 출력 폭</summary>
        public double[] GridFieldWidths { get; set; }
        public double[] SubGridFieldWidths { get; set; }
        /// <summary>Header Row별 Column Text (병합된 Column은 같은 Text)</summary>
        public List<string[]> GridHeaderValue { get; set; } = new List<string[]>();
        public List<string[]> SubGridHeaderValue { get; set; } = new List<string[]>();
        /// <summary>Column별 정렬</summary>
        public string[] GridAlignment { get; set; }
        public string[] SubGridAlignment { get; set; }

        /// <summary>출력 Row별 Column Text</summary>
        public List<string[]> CellDataArray { get; set; } = new List<string[]>();
        /// <summary>CellDataArray의 Row 구분 (D: Data, S: SubGrid, T: 합계, G: 그룹 소계)</summary>
        public List<string> CellRowTypes { get; set; } = new List<string>();
        /// <summary>SubGrid 양식일 때 CellDataArray Row별 필드명</summary>
        public List<string[]> CellFieldNames { get; set; } = new List<string[]>();

        public string SummaryTitle { get; set; }
        public List<string[]> SummaryData { get; set; } = new List<string[]>();
        public double[] SummaryWidths { get; set; }

        /// <summary>상세화면(DetailArea)과 Tail(결제정보)의 Row별 Text</summary>
        public List<string[]> DocumentData { get; set; } = new List<string[]>();
        public List<string[]> TailData { get; set; } = new List<string[]>();

        /// <summary>
        /// 출력 Data 전체의 Json 문자열
        /// </summary>
        [IgnoreDataMember]
        public string GetJson
        {
            get
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(JALDETROReport));
                using (MemoryStream stream = new MemoryStream())
                {
                    serializer.WriteObject(stream, this);
                    return Encoding.UTF8.GetString(stream.ToArray());
                }
            }
        }
    }

    /// <summary>
    /// 멀티 출력물의 Report Data 목록 (OzReportParam과 같은 순서)
    /// </summary>
    public class JALDETROReportCollection : Collection<JALDETROReport>
    {
    }
}
