/*
 * Builds a printed page header in code. Top to bottom it holds a title with the sign area at its
 * right, the search conditions, a row with the grid title on the left and the grid info on the
 * right, and a summary that starts hidden. Callers set the content through properties.
 * PresetVisibility stores the report data and section index and shows each part only if the data
 * allows it on this page. Later CurrentPage changes rerun it with the stored values. The summary
 * is revealed only by ShowSummary.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows;
using Infragistics.Windows.Reporting;

namespace JALDETRO.UIFramework.ReportControls
{
    /// <summary>
    /// 출력물 Page 상단: 제목과 결재란, 검색조건, 그리드 제목/정보, 합계
    /// </summary>
    public class JALDETROReportHeader : UserControl
    {
        /// <summary>
        /// Defaults to 0, and every change runs CurrentPageChanged to recompute which header parts
        /// show.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register("CurrentPage", typeof(int), typeof(JALDETROReportHeader), new FrameworkPropertyMetadata(0,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, CurrentPageChanged));

        private readonly TextBlock titleBlock = new TextBlock { FontSize = 20, FontWeight = FontWeights.Bold, HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };
        private readonly ContentControl signHolder = new ContentControl { HorizontalAlignment = HorizontalAlignment.Right };
        private readonly ContentControl searchHolder = new ContentControl { Margin = new Thickness(0, 5, 0, 0) };
        private readonly ContentControl gridTitleHolder = new ContentControl();
        private readonly ContentControl gridInfoHolder = new ContentControl { HorizontalAlignment = HorizontalAlignment.Right };
        private readonly ContentControl summaryHolder = new ContentControl { Visibility = Visibility.Collapsed };
        private readonly DockPanel gridInfoRow = new DockPanel { LastChildFill = false, Margin = new Thickness(0, 5, 0, 0) };

        private JALDETROReportNetData reportData;
        /// <summary>
        /// Kept only so that CurrentPageChanged can rerun PresetVisibility with the values from the
        /// last call.
        /// </summary>
        private int sectionIndex;

        private static void CurrentPageChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JALDETROReportHeader _this = sender as JALDETROReportHeader;

            // Nothing happens until PresetVisibility has stored report data at least once.
            if (_this == null || _this.reportData == null)
                return;

            // Page 번호는 Report 전체 기준이므로 Section 안의 첫 Page 여부는 Page Presenter에서 확인
            ReportPagePresenter page = Utilities.GetAncestorFromType(_this, typeof(ReportPagePresenter), true) as ReportPagePresenter;
            // The enclosing ReportPagePresenter gives the page number within the section, and a
            // value of 1 or less counts as the section's first page. If no presenter is found, the
            // report-wide CurrentPage value is used instead.
            int sectionPage = page != null ? page.SectionPhysicalPageNumber : (int)e.NewValue;
            _this.PresetVisibility(_this.reportData, _this.sectionIndex, sectionPage <= 1);
        }

        /// <summary>
        /// JALDETROReportHeader클래스의 인스턴스를 초기화합니다.
        /// </summary>
        public JALDETROReportHeader()
        {
            // The title and the sign area share one Grid cell. The title stays centred across the
            // full width, and the sign area sits over it at the right edge.
            Grid titleRow = new Grid();
            titleRow.Children.Add(titleBlock);
            titleRow.Children.Add(signHolder);

            DockPanel.SetDock(gridTitleHolder, Dock.Left);
            // Because LastChildFill is false, the info holder stays docked at the right instead of
            // stretching over the space left by the title.
            DockPanel.SetDock(gridInfoHolder, Dock.Right);
            gridInfoRow.Children.Add(gridTitleHolder);
            gridInfoRow.Children.Add(gridInfoHolder);

            StackPanel panel = new StackPanel();
            panel.Children.Add(titleRow);
            panel.Children.Add(searchHolder);
            panel.Children.Add(gridInfoRow);
            panel.Children.Add(summaryHolder);
            Content = panel;
        }

        public int CurrentPage
        {
            get { return (int)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        /// <summary>
        /// 출력물 제목
        /// </summary>
        public string Title
        {
            get { return titleBlock.Text; }
            set { titleBlock.Text = value; }
        }

        /// <summary>
        /// 결재란
        /// </summary>
        public UIElement SignArea
        {
            get { return signHolder.Content as UIElement; }
            set { signHolder.Content = value; }
        }

        /// <summary>
        /// 검색조건
        /// </summary>
        public UIElement SearchContent
        {
            get { return searchHolder.Content as UIElement; }
            set { searchHolder.Content = value; }
        }

        /// <summary>
        /// 그리드 제목
        /// </summary>
        public UIElement GridTitle
        {
            get { return gridTitleHolder.Content as UIElement; }
            set { gridTitleHolder.Content = value; }
        }

        /// <summary>
        /// 그리드 정보 (FilterList 등)
        /// </summary>
        public UIElement GridInfo
        {
            get { return gridInfoHolder.Content as UIElement; }
            set { gridInfoHolder.Content = value; }
        }

        /// <summary>
        /// 합계 Page 상단에 출력하는 합계
        /// </summary>
        public UIElement HeaderSummaryContent { get; set; }

        /// <summary>
        /// When this is never set, it is HorizontalAlignment.Left, the enum's zero value.
        /// </summary>
        public HorizontalAlignment HeaderSummaryHAlign { get; set; }

        /// <summary>
        /// Header Repeat 설정에 따라 Page에 출력할 영역만 표시한다.
        /// </summary>
        /// <param name="data">출력 Data</param>
        /// <param name="idx">출력 Section Index</param>
        /// <param name="firstPage">Section의 첫 Page 여부</param>
        public void PresetVisibility(JALDETROReportNetData data, int idx, bool firstPage)
        {
            reportData = data;
            sectionIndex = idx;

            // The title depends only on the data's header setting. The other parts are also
            // collapsed when their content is null, so empty areas take no space. The grid row
            // shows if either the grid title or the grid info is set.
            titleBlock.Visibility = ToVisibility(data.HeaderPartOnPage(JALDETROReportNetData.HeaderPart.Title, firstPage));
            signHolder.Visibility = ToVisibility(SignArea != null && data.HeaderPartOnPage(JALDETROReportNetData.HeaderPart.Sign, firstPage));
            searchHolder.Visibility = ToVisibility(SearchContent != null && data.HeaderPartOnPage(JALDETROReportNetData.HeaderPart.Search, firstPage));
            gridInfoRow.Visibility = ToVisibility((GridTitle != null || GridInfo != null) && data.HeaderPartOnPage(JALDETROReportNetData.HeaderPart.GridInfo, firstPage));
        }

        /// <summary>
        /// 합계를 출력한다.
        /// </summary>
        public void ShowSummary()
        {
            // HeaderSummaryContent and HeaderSummaryHAlign are read only here. Set them before
            // calling, and call again after any later change, because setting the properties alone
            // does not update the display.
            summaryHolder.Content = HeaderSummaryContent;
            summaryHolder.HorizontalAlignment = HeaderSummaryHAlign;
            summaryHolder.Visibility = HeaderSummaryContent != null ? Visibility.Visible : Visibility.Collapsed;
        }

        private static Visibility ToVisibility(bool visible)
        {
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
