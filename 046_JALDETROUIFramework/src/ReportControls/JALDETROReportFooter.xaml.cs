/*
 * A report page footer that shows print time, user and page number, and on the last page of a
 * report section shrinks that section's grid to its rows and opens a summary area below it when
 * enough height is left. Setting CurrentPage, usually through two-way binding, updates the page
 * label and calls SetVisibility, which finds the enclosing EmbeddedVisualReportSection once and
 * caches it. SetVisibility measures the records from the page's current data-context record onward
 * with GetRecordsHeight and compares the leftover page height with the summary height kept in the
 * section's Tag data. Any exception raised during that work is swallowed, leaving the footer as it
 * was.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Reporting;
using Infragistics.Windows;

namespace JALDETRO.UIFramework.ReportControls
{
    /// <summary>
    /// JALDETROReportFooter.xaml에 대한 상호 작용 논리
    /// </summary>
	public partial class JALDETROReportFooter : UserControl
	{
        /// <summary>
        /// Defaults to 0 and binds two-way; WPF runs the change callback only when the value
        /// actually changes, so a page number left at 0 never triggers SetVisibility.
        /// </summary>
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register("CurrentPage", typeof(int), typeof(JALDETROReportFooter), new FrameworkPropertyMetadata(0,
                FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, CurrentPageChanged)); 

        private static GridLength AUTO_LENGTH = new GridLength(1, GridUnitType.Auto);
        private static GridLength STAR_LENGTH = new GridLength(1, GridUnitType.Star);
        
        private static void CurrentPageChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only footer instances react; for any other sender the callback does nothing.
            JALDETROReportFooter _this = sender as JALDETROReportFooter;

            if (_this == null)
                return;

            _this.lblPage.Content = e.NewValue;
            _this.SetVisibility((int)e.NewValue);
        }

        /// <summary>
        /// Enclosing report section, looked up on the first SetVisibility call and reused
        /// afterwards.
        /// </summary>
        EmbeddedVisualReportSection section;

        /// <summary>
        /// JALDETROReportFooter클래스의 인스턴스를 초기화합니다.
        /// </summary>
        public JALDETROReportFooter() {
            InitializeComponent();
        }

        /// <summary>
        /// Stamp Content
        /// </summary>
        private UIElement _StampContent;
        public UIElement StampContent
        {
            get { return _StampContent; }
            set { _StampContent = value; }
        }

        /// <summary>
        /// Summary Content
        /// </summary>
        private UIElement _SummaryContent;
        public UIElement SummaryContent
        {
            get { return _SummaryContent; }
            set { _SummaryContent = value; }
        }

        /// <summary>
        /// 출력일자
        /// </summary>
        private string _PrintDatetime;
        /// <summary>
        /// This setter and the PrintUserInfo setter also copy the text into their labels;
        /// PrintPageInfo is only stored.
        /// </summary>
        public string PrintDatetime
        {
            get { return _PrintDatetime; }
            set { _PrintDatetime = value; lblDttm.Content = value; }
        }

        /// <summary>
        /// 출력자정보
        /// </summary>
        private string _PrintUserInfo;
        public string PrintUserInfo
        {
            get { return _PrintUserInfo; }

            set { _PrintUserInfo = value; lblUser.Content = value; }
        }

        /// <summary>
        /// 출력Page
        /// </summary>
        private string _PrintPageInfo;
        public string PrintPageInfo
        {
            get { return _PrintPageInfo; }
            set { _PrintPageInfo = value; }
        }

      
        public void SetVisibility(int curPage)
        {
            if (section == null)
            {
                section = Utilities.GetAncestorFromType(this, typeof(EmbeddedVisualReportSection), true) as EmbeddedVisualReportSection;
            }

            // If no section was found, the null access below throws and the empty catch hides it,
            // as it does any parse or cast failure.
            try
            {
                // Summary layout is attempted only on the paginator's estimated last page; every
                // other page collapses the summary row.
                if (curPage == section.VisualPaginator.EstimatedPageCount)
                {
                    // The characters after the first eight, the length of the literal, must parse
                    // as the grid index, e.g. a nine-character name ending in 2 gives 2.
                    int sectorIndex = int.Parse(section.Name.Substring("[Group]s".Length));
                    JALDETROReportNetData data = section.Tag as JALDETROReportNetData;

                    Infragistics.Windows.DataPresenter.DataPresenterBase d = section.VisualPaginator as Infragistics.Windows.DataPresenter.DataPresenterBase;

                    // Returns early when the grid already defines summaries and neither stamp nor
                    // summary content was set.
                    if (d.FieldLayouts[0].SummaryDefinitions.Count != 0 && SummaryContent == null && StampContent == null)
                        return;

                    d.BorderThickness = new Thickness(0, 0, 0, 1);
                    d.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(127, 127, 127));

                    double curSummaryHeading = 0;

                    ReportPagePresenter report = Utilities.GetAncestorFromType(this, typeof(ReportPagePresenter), true) as ReportPagePresenter;
                    IEmbeddedVisualPaginator paginator = section.VisualPaginator;
                    object obj = section.VisualPaginator.CurrentPageDataContext;

                    if (obj is Infragistics.Windows.DataPresenter.Record)
                    {
                        // Height of the remaining rows plus 3 becomes the grid's fixed,
                        // top-aligned height, so the grid stops stretching over the page.
                        curSummaryHeading = GetRecordsHeight(obj as Infragistics.Windows.DataPresenter.Record);
                        curSummaryHeading += 3;

                        d.VerticalAlignment = VerticalAlignment.Top;
                        d.Height = curSummaryHeading;
                        d.Margin = new Thickness(0, 0, 0, 5);

                        // E.g. page 1000, header 100, rows 500, fixed gap 10 and footer 50 leave
                        // 340; with a stored summary height of 200 the summary is shown.
                        double pageRemainderHeight = report.ActualHeight - (report.Header as JALDETROReportHeader).ActualHeight - curSummaryHeading - 10 - this.ActualHeight;
                        if (pageRemainderHeight > data.listGrid[sectorIndex].HeightOfSummary)
                        {
                            data.listGrid[sectorIndex].SummaryOnLastPage = true;

                            mainGrid.RowDefinitions[0].Height = new GridLength(pageRemainderHeight);
                            SummaryHolder.Visibility = Visibility.Visible;
                            SummaryHolder.VerticalContentAlignment = VerticalAlignment.Top;

                            string summarySectionName = "summary_" + section.Name.Substring("[Group]s".Length);
                            // With several grids, the separate section named summary_<index> is
                            // removed because the footer now holds that summary; the loop stops
                            // right after the removal so the changed collection is not enumerated
                            // further.
                            if (data.listGrid.Count > 1)
                            {
                                foreach (EmbeddedVisualReportSection item in (section.Report as Report).Sections)
                                {
                                    if (item.Name == summarySectionName)
                                    {
                                        (section.Report as Report).Sections.Remove(item);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    mainGrid.RowDefinitions[0].Height = new GridLength(0);
                    SummaryHolder.Visibility = Visibility.Collapsed;
                }
            }
            catch
            {
                ;
            }
        }

        private double GetRecordsHeight(Infragistics.Windows.DataPresenter.Record curRecord)
        {
            return GetRecordsHeight(curRecord, true);
        }

        /// <summary>
        /// Sums presenter heights from curRecord to the end of its sibling collection, descending
        /// into records that have children; a record with no presenter reuses the previous record's
        /// height, which starts at 0.
        /// </summary>
        private double GetRecordsHeight(Infragistics.Windows.DataPresenter.Record curRecord, bool continueToParent)
        {
            double curRecordsHeight = 0;
            double recordHeight = 0;

            Infragistics.Windows.DataPresenter.RecordPresenter presenter = null;
            Infragistics.Windows.DataPresenter.RecordCollectionBase parentCollection = curRecord.ParentCollection;
            int curRecordIndex = curRecord.Index;
            for (int i = curRecordIndex; i < parentCollection.Count; i++)
            {
                presenter = Infragistics.Windows.DataPresenter.RecordPresenter.FromRecord(parentCollection[i]);
                if (presenter != null) recordHeight = presenter.ActualHeight; // adjust to match presenter that you have used (Row/Card/Cell)
                curRecordsHeight += recordHeight;

                if (parentCollection[i].HasChildren == true)
                {
                    if (parentCollection[i] is Infragistics.Windows.DataPresenter.DataRecord && ((Infragistics.Windows.DataPresenter.DataRecord)parentCollection[i]).ChildRecords.Count > 0)
                    {
                        // Children are measured from their first record with continueToParent
                        // false, so the whole child collection is counted without climbing back
                        // up.
                        curRecordsHeight += GetRecordsHeight(((Infragistics.Windows.DataPresenter.DataRecord)parentCollection[i]).ChildRecords[0], false);
                    }
                    else if (parentCollection[i] is Infragistics.Windows.DataPresenter.GroupByRecord && ((Infragistics.Windows.DataPresenter.GroupByRecord)parentCollection[i]).ChildRecords.Count > 0)
                    {
                        curRecordsHeight += GetRecordsHeight(((Infragistics.Windows.DataPresenter.GroupByRecord)parentCollection[i]).ChildRecords[0], false);
                    }
                    else if (parentCollection[i] is Infragistics.Windows.DataPresenter.ExpandableFieldRecord && ((Infragistics.Windows.DataPresenter.ExpandableFieldRecord)parentCollection[i]).ChildRecords.Count > 0)
                    {
                        curRecordsHeight += GetRecordsHeight(((Infragistics.Windows.DataPresenter.ExpandableFieldRecord)parentCollection[i]).ChildRecords[0], false);
                    }
                }
            }

            // Only calls with continueToParent true climb: if the parent is not last among its
            // siblings, everything from the parent's next sibling on is added through the
            // one-argument overload, which climbs again for further ancestors.
            if (continueToParent && curRecord.ParentRecord != null && curRecord.ParentRecord != curRecord.ParentRecord.ParentCollection.Last())
            {
                curRecordsHeight += GetRecordsHeight(curRecord.ParentRecord.ParentCollection[curRecord.ParentRecord.Index + 1]);
            }

            return curRecordsHeight;
        }
    }
}
