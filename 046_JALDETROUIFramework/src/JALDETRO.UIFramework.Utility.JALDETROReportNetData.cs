using Infragistics.Windows.DataPresenter;

#if DEBUG
using System.Diagnostics;
#endif

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using Infragistics.Windows.Reporting;

using JALDETRO.UIFramework.ReportControls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// JALDETRO Net Report Data Setting 외부 반출용 Class
    /// - 적용조건 : 
    /// - 품질프로세스:  Detail Grid Width가 Batch 출력 Default 1100에 적용되지 않거나 Naming Rule을 준수하지 않고 Grid를 작성한 경우
    /// </summary>
    public partial class JALDETROReportNetData
    {
        #region Enum
        public enum ReportDetailType
        {
            Default,    //단일 그리드
            MergedGrid,     //다중 그리드
            SubGrid,    //sub summary 사용
            GroupBy,    //탭으로 나눠 동적으로 그리드 바인딩
            MergeGridData, //하나의 그리드 내 정의된 컬럼 내 서로다른 데이터를 하나의 그리드로 Binding
        }

        /// <summary>
        /// Net Report Type
        /// </summary>
        public enum ReportType { None, OzReport, NetReport };

        /// <summary>
        /// Output Orientation (Landscape, Portlate)
        /// </summary>
        public enum OrientationMode { Landscape, Portlate, Portrait = Portlate };

        /// <summary>
        /// Data Grid Type
        /// </summary>
        public enum DataGridType { OneGrid, TwoGrid };

        /// <summary>
        /// DateTime Print Mode (Date, DateTime)
        /// </summary>
        public enum GenerationTimeMode { None, Date, Datetime };

        /// <summary>
        /// Header Repeat print Option mode
        /// </summary>
        public enum HeaderRepeatMode { All, ExceptSignArea, TitleAndInfo, None };
        #endregion

        // NetReport 출력 객체의 Header 에 SubTitle 항목을 StackPanel형태로 생성
        private StackPanel BuildSubTitle(string title)
        {
            StackPanel panel = new StackPanel();
            panel.Orientation = System.Windows.Controls.Orientation.Horizontal;
            panel.HorizontalAlignment = HorizontalAlignment.Left;
            panel.VerticalAlignment = VerticalAlignment.Center;

            //bullet Png
            Image img = new Image();
            img.Source = new BitmapImage(new Uri("pack://application:,,,/JALDETRO.UIFramework.Utility;component/images/bullet.png", UriKind.RelativeOrAbsolute));

            img.VerticalAlignment = VerticalAlignment.Center;
            img.Height = 15;
            img.Width = 15;

            Label lb = null;

            // label style
#pragma warning disable

            lb = new Label();
            lb.Height = 25;
            lb.FontSize = 13;
            lb.FontWeight = FontWeights.Bold;
            lb.VerticalAlignment = VerticalAlignment.Center;
            lb.VerticalContentAlignment = VerticalAlignment.Center;
            lb.HorizontalContentAlignment = HorizontalAlignment.Left;
#pragma warning restore

            // Sub title 존재 시 Image 와 Title 추가
            if (title != null && title != string.Empty)
            {
                panel.Children.Add(img);
                lb.Content = title;
                panel.Children.Add(lb);
            }

            return panel;
        }

        /// <summary>
        /// Stamp Image 표시
        /// </summary>
        /// <returns>Stamp Image UIElement</returns>
        internal Image BuildStamp()
        {
            Image stampimg = null;
            if (printStamp)
            {
                stampimg = new Image();
                stampimg.Source = new BitmapImage(new Uri("pack://application:,,,/JALDETRO.UIFramework.Utility;component/images/stamp.png", UriKind.RelativeOrAbsolute));
                stampimg.VerticalAlignment = VerticalAlignment.Bottom;
            }
            return stampimg;
        }


        // Page 출력 내용 Parameter Check
        // <ReportController.ItemConvert 제거>
        public object Convert(ReportPagePresenter presenter, string param)
        {

            object s = Binding.DoNothing;
            double detailSize = 0;      // Detail Area 영역
            double sumRealHeight = 0;   // 마지막 페이지 Header 값 제외한 Summary 영역

            try
            {
                // Header 와 Summary 값이 비어있는 경우 Size (0,0) 처리 (값이 Null 인 경우 Exception 발생

                if (param == "D" || param == "S")
                    s = new UIElement();
                else if (param == "H")
                    s = new Thickness(0);

                // ExternalUIElement => (Control) 변환
                EmbeddedVisualReportSection source = presenter.Section as EmbeddedVisualReportSection;
                DataPresenterBase dataGrid = source.VisualPaginator as DataPresenterBase;

                // 현재 페이지 Grid Name 중 Suffix 만 추출
                int idx = int.Parse(source.Name.Substring("dataGrid".Length));

                // 현재 페이지 번호 (Paginator)
                int p = 1;      // DataContext 가 Null 인 경우 Default 1 Page 처리
                try
                {
                    // DataContext 존재하는 경우 현재 Page 번호 선언
                    if (source.DataContext != null)
                        p = source.VisualPaginator.LogicalPageNumber;
                    else
                    {
                        // Display Margin => Header 일 경우에만 출력 (중복 방지)
                        if (param == "H") p = 1;
                        else return Binding.DoNothing;
                    }
                }
                catch (Exception)
                {
                    return Binding.DoNothing;
                }

                // Detail Graph 출력 영역 확보 (1 페이지에만 출력)
                if (p <= 1 && listGrid[idx].DetailArea != null)
                {
                    if (param == "H") s = new Thickness(0, 0, 0, 0);

                    // Detail 있을 시 마진 설정 (기존 10 Pixel 기본)
                    if (listGrid[idx].DetailArea != null)
                    {
                        detailSize = GetDetailAreaHeight(idx) + SEPARATE_MARGIN;

                        // Header 설정한 경우에만 Element 표시
                        if (param == "D") s = GetDetailArea(idx);
                    }
                }

                // 총 페이지 수 확인 0.15.4.18, Summary Column 계산 시 Idle Column 비활성화를 위해 PageCount
                int pCount = 1;
                try
                {
                    pCount = (listGrid[idx].PageCount > source.VisualPaginator.EstimatedPageCount) ? listGrid[idx].PageCount : source.VisualPaginator.EstimatedPageCount;
                }
                catch (Exception tot)
                {
	               Debug.WriteLine("TOTAL COUNT EX::::::" + tot.StackTrace);
                }

                if (listGrid[idx].PageCount < p)
                {
                    // Summary 위치 확인
                    listGrid[idx].PageCount = p;
                }

                // 현재 페이지가 마지막 페이지인 경우 Summary 및 Tail 정보 출력
                if (p >= pCount)
                {
                    // 마지막 페이지 Summary (Record 기준으로 Check)
                    if (dataGrid != null && dataGrid.FieldLayouts.Count > 0 && (dataGrid.FieldLayouts[0].SummaryDefinitions.Count == 0 || HasTail(idx)))
                    {
                        // Summary 영역이 존재하고 Tail 이 없는 경우엔 Border 닫음 0.15.04.24, 테일들이 Grid 와 합쳐짐
                        if (param == "H" && !HasTail(idx))
                        {
                            // 구분선 설정, Data의 Name도 Summary 판단을 위해 Edit 필요
                            dataGrid.BorderThickness = new Thickness(0, 0, 0, .5);
                            dataGrid.BorderBrush = BORDER_BRUSH;
                        }

                        // 마지막 페이지 기준 Grid 생성
                        object rec = source.VisualPaginator.CurrentPageDataContext;

                        // 마지막 페이지 Record 높이 Recalculate
                        listGrid[idx].LastGridHeight = GetRecordsHeight(rec as Record);

                        // 값 보정 (MARGIN값) 더해주기 0.15.4.24 Remove
                        if (listGrid[idx].LastGridHeight < 5 && p > 1)
                            return Binding.DoNothing;
                        else
                            listGrid[idx].LastGridHeight += 3;

                        // 남아있는 페이지 영역에 Summary 출력 가능한 지 확인, FIXED BOTTOM 제외 0.15.4.24, FooterHeight 계산 전 인식하여 값을 가져오지 못함 계산 수정
                        listGrid[idx].LastAvailHeight = presenter.ActualHeight -
                            GetHeaderHeight(idx, p) -
                            listGrid[idx].LastGridHeight -
                            (presenter.Footer as JALDETROReportFooter).ActualHeight -
                            detailSize;

                        // 부족할 경우 page 수 Increase
                        if (listGrid[idx].LastAvailHeight < 0)
                            listGrid[idx].PageCount++;

                        double rowHeight = listGrid[idx].LastAvailHeight;
                        if (rowHeight > listGrid[idx].HeightOfSummary + ((listGrid[idx].HeightOfSummary > 0) ? SEPARATE_MARGIN : 0))
                        {
                            if (param == "H")
                            {
                                listGrid[idx].SummaryOnLastPage = true;
                                sumRealHeight = 0;

                                /* 전문 Data Line 추가 */
                                if (HasTail(idx))
                                {
                                    // 현재 페이지의 tail Grid Name
                                    string gridName = "summary_" + source.Name.Substring("dataGrid".Length);

                                    // 출력대상 제외
                                    // ReportSection 검색하여 Remove
                                    if (listGrid.Count > 1)
                                    {
                                        foreach (EmbeddedVisualReportSection rs in (source.Report as Report).Sections)
                                        {
                                            if (rs.Name == gridName)
                                            {
                                                (source.Report as Report).Sections.Remove(rs);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        if (param == "S")
                        {
                            // Summary Area 설정 로직 분기 처리, Row 단위가 아니라 Column단위로 비교
                            StackPanel panel = new StackPanel();
                            panel.Height = rowHeight;
                            panel.VerticalAlignment = VerticalAlignment.Top;

                            // Summary Separator 설정
                            panel.Children.Add(new Border() { BorderThickness = new Thickness(0, .5, 0, 0), BorderBrush = BORDER_BRUSH, Height = SEPARATE_MARGIN, HorizontalAlignment = HorizontalAlignment.Stretch });

                            // Summary Border Style 설정 (Tail 있을 시 상단 구분선 제거)
                            if (listGrid[idx].SummaryOnLastPage && HasTail(idx))
                                panel.Children.Add(BuildSummaryTable(idx));

                            s = panel;
                        }
                    }

                    // 마지막 페이지가 아니면 Grid 하단에 Border 설정 (Tail 영역 포함)
                }
                else
                {
                    if (param == "H")
                    {
                        // 구분선 설정, Data의 Name도 Summary 판단을 위해 Edit 필요
                        dataGrid.BorderThickness = new Thickness(0, 0, 0, .5);
                        dataGrid.BorderBrush = BORDER_BRUSH;
                    }
                }

                // Detail Area 확보 시 Indent + ST Tail Area
                if (param == "H")
                    s = new Thickness(0, detailSize, 0, sumRealHeight);
            }
            catch (Exception e)
            {
	           Debug.WriteLine("EX::::::" + e.StackTrace);
            }

            return s;
        }

        /// <summary>
        /// Record Collection 높이 Return
        /// </summary>
        private double GetRecordsHeight(Record curRecord)
        {
            return GetRecordsHeight(curRecord, true);
        }

        // includeParentNext 가 false 이면 상위 Record 의 다음 Record 높이는 호출측에서 합산
        private double GetRecordsHeight(Record curRecord, bool includeParentNext)
        {
            // Summary 포함
            double sumHeight = 0;

            // Record Row Height
            double height = 0;

            // Param Check
            if (curRecord != null && curRecord.ParentCollection != null && curRecord.ParentCollection.Count > 0)
            {
                // Parent Collection 기준으로 마지막 Record 기준으로 계산
                RecordCollectionBase parent = curRecord.ParentCollection;

                // Record Index
                int idx = curRecord.Index;

                // Sub Summary 여부 Check (Sub Summary 여부에 따라 수식 변화 분기 처리), 테스트결과 SubSummary도 동일하게 마지막Sub 기준으로 값을 가져오기에 Parent Summary 와 값 동일
                if (idx >= 0)
                {
                    // Sub Summary 아니면 Index 부터 계산
                    for (int i = idx; i < parent.Count; i++)
                    {
                        #region Filtering 외 Record 기준 출력
                        // System.Dynamic.ExpandoObject 등으로 DataRecord 내부 접근 불가한 경우 출력대상 제외
                        if (parent[i] is DataRecord && (parent[i] as DataRecord).IsFilteredOut == true)
                            continue;
                        #endregion

                        RecordPresenter p = RecordPresenter.FromRecord(parent[i]);
                        
                        // Row 별 실 높이 Return Check(처음 페이지에선 가능하나 마지막페이지에선 Data 있어도 0으로 떨어질 경우가 있어 Last Value 사용), Form Layout에 마지막 Element 여부에 대해 Detect 가 불가하여 이를 감안 (<DataContext Delay Binding>)
                        if (p != null && p.ActualHeight > 0)
                            height = p.ActualHeight;

                        sumHeight += height;

                        // Child Record 검색
                        if (parent[i].HasChildren)
                        {
                            // Record Type 확인
                            if (parent[i] is DataRecord && (parent[i] as DataRecord).ChildRecords.Count > 0)
                                sumHeight += GetRecordsHeight((parent[i] as DataRecord).ChildRecords[0], false);
                            else if (parent[i] is GroupByRecord && (parent[i] as GroupByRecord).ChildRecords.Count > 0)
                                sumHeight += GetRecordsHeight((parent[i] as GroupByRecord).ChildRecords[0], false);
                            else if (parent[i] is ExpandableFieldRecord && (parent[i] as ExpandableFieldRecord).ChildRecords.Count > 0)
                                sumHeight += GetRecordsHeight((parent[i] as ExpandableFieldRecord).ChildRecords[0], false);
                        }
                    }
                }
                else
                {
                    // Sumary 는 height를 가져온다.
                    if (curRecord is SummaryRecord)
                        sumHeight = RecordPresenter.FromRecord(curRecord).ActualHeight;
                }

                // Parent Record 검색 (최상위 MergedData  이면 ParentRecord 없음)
                if (includeParentNext && curRecord.ParentRecord != null)
                {
                    Record pRec = curRecord.ParentRecord;
                    if (curRecord.ParentRecord is ExpandableFieldRecord)
                        pRec = curRecord.ParentRecord.ParentRecord;

                    // Parent Record 마지막 Record(Summary) 아닐 시 다음 Record 만큼 Height 합산
                    if (pRec != pRec.ParentCollection.Last())
                        sumHeight += GetRecordsHeight(pRec.ParentCollection[pRec.Index + 1]);
                }
            }
            return sumHeight;
        }

        /// <summary>
        /// Resource Transfer
        /// </summary>
        internal static void AddResourceToGrid(JALDETRODataGrid grid, ResourceDictionary resources)
        {
            foreach (object key in resources.Keys)
            {
                grid.Resources.Add(key, resources[key]);
            }
            grid.UpdateLayout();
        }


        /// <summary>
        /// Printer Ticket 설정 및 Print Queue 복원
        /// </summary>
        /// <param name="reportObj">Report Report 객체</param>
        internal void SetPrintTicket(Report reportObj)
        {
            PrintDialog dlg = new PrintDialog();

            Debug.WriteLine("##############       JALDETROReportNetData :: After PrintDialog [" + DateTime.Now.ToString("hh:mm:ss.fff")+ "]");

            dlg.UserPageRangeEnabled = reportObj.ReportSettings.UserPageRangeEnabled;
            
            if (Orientation == OrientationMode.Landscape)
            {
                // DefaultPrintTicket 적용 시 Printer 별 Orientation 설정 값 적용, Try catch 사용
                dlg.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                try
                {
                    
                    dlg.PrintQueue.DefaultPrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                    
                }
                catch
                {
                }
               
                // 운영정보 제공 및 놀람방지를 위해 PrintScreen 일때와 동일하게 Page Size 결정
                reportObj.ReportSettings.PageSize = new Size(1122.24, 793.92);
            }
            else
            {
                dlg.PrintTicket.PageOrientation = System.Printing.PageOrientation.Portrait;
                try
                {
                    
                    dlg.PrintQueue.DefaultPrintTicket.PageOrientation = System.Printing.PageOrientation.Portrait;

                    
                }
                catch
                {
                }
                reportObj.ReportSettings.PageSize = new Size(793.92, 1122.24);
            }

            Debug.WriteLine("##############       JALDETROReportNetData :: After IF [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
            
            dlg.PrintQueue.UserPrintTicket = dlg.PrintTicket;
            // Print Ticket 적용된 Print Queue 적용
            reportObj.ReportSettings.PrintQueue = dlg.PrintQueue;


            Debug.WriteLine("##############       JALDETROReportNetData :: After Default Set [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
        }
    }
}
