/*
 * Builds a print preview from the data passed in through ReportParam, and prints the previewed
 * document on request. When the report area loads, LoadReportPart1 casts ReportParam.Input to
 * JALDETROReportNetData, stores it in the shared reportData field and runs the first preload
 * phase. A one-shot dispatcher timer then runs LoadReportPart2, which finishes preloading,
 * assembles a Report from chart, grid, detail and summary sections with headers, footers and
 * page-number bindings, and generates the preview. LoadReport does the same assembly in a single
 * call. Grid and summary sections are named with an 8-character prefix plus an index into
 * reportData.listGrid, and later steps parse that index back, so names and list order must stay in
 * step.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Reporting;
using Infragistics.Windows.Reporting.Events;
using JALDETRO.UIFramework.ReportControls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Diagnostics;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Windows.Xps;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 그리드 내용을 출력할 수 있는 미리보기 화면
    /// </summary>
    public partial class PrintPop : TaskView
    {
        #region 생성자 & 전역변수

        /// <summary>
        /// Assigned only by the three load methods and read by GetHeaderControl, GetFooterControl
        /// and btnPrint_Click, so those depend on a load having run first.
        /// </summary>
        JALDETROReportNetData reportData;
        /// <summary>
        /// Its Input must hold a JALDETROReportNetData before the report area loads. A null
        /// parameter or a different Input type makes the load throw, and the load's catch turns
        /// that into a message box.
        /// </summary>
        DialogParameter reportParam;
        /// <summary>
        /// Created anew by each LoadReportPart1 call, only to defer LoadReportPart2 by one tick.
        /// </summary>
        DispatcherTimer timerForPreload;

        public JALDETRO.UIFramework.UI.DialogParameter ReportParam
        {
            get
            {
                return this.reportParam;
            }
            set
            {
                this.reportParam = value;
            }
        }
        public PrintPop()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Loading always takes the split path here (LoadReportPart1, then LoadReportPart2 from the
        /// timer), not the single-pass LoadReport.
        /// </summary>
        private void reportArea_Loaded(object sender, RoutedEventArgs e)
        {
            LoadReportPart1();
		}

		#region 레포트 구성

		/// <summary>
		/// Builds the whole preview in one pass. PreloadGrids fills the stack panels, and then
		/// section assembly, print ticket, preview generation and summary removal follow without
		/// handing control back to the dispatcher.
		/// </summary>
		public void LoadReport()
		{
			Debug.WriteLine("############## JALDETROReportNetData :: LoadReport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

			try
			{
				// Input must be a JALDETROReportNetData. Any cast or null failure lands in the
				// catch below and is shown in a message box.
				reportData = (JALDETROReportNetData)reportParam.Input;

				reportData.LabelStyle = this.Resources["reportLabelStyle"] as Style;
				reportData.WrapStyle = this.Resources["CellValuePresenterWrapKey"] as Style;
				reportData.PreloadGrids(stackGrid, stackDummy, stackDetail, stackSummary);

				Debug.WriteLine("############## JALDETROReportNetData :: PreloadGrids End [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				#region 레포트창 초기화

                // RepeatType.Section and FirstPage horizontal pagination are set before any
                // section is added. Margins are left, top, right, bottom. The portrait branch
                // leaves PageOrientation at the report default and sets only margins.
                var report = new Report();
                report.ReportSettings.RepeatType = RepeatType.Section;
                report.ReportSettings.HorizontalPaginationMode = HorizontalPaginationMode.FirstPage;
                if (reportData.Orientation == JALDETROReportNetData.OrientationMode.Landscape)
                {
                    report.ReportSettings.PageOrientation = Infragistics.Windows.Reporting.PageOrientation.Landscape;
                    report.ReportSettings.Margin = new Thickness(15d, 25d, 22d, 25d);
                }
                else
                {
                    report.ReportSettings.Margin = new Thickness(20d, 35d, 10d, 40d);
                }
				#endregion

                #region 보고서 섹션 추가

                // At least one content section is always built. With an empty listGrid, iLoop is
                // 1, so index 0 falls to the else branch and stackDummy becomes the only content.
                // With three grids, iLoop is 3.
                int iLoop = reportData.listGrid.Count == 0 ? 1 : reportData.listGrid.Count;
                EmbeddedVisualReportSection section = null;

                // The chart section is added before any grid section, so its pages come first. It
                // always uses customPageStyle_test and the index-0 header and footer. It gets no
                // PaginationStarted handler, so its 'section_chart' name is never parsed as an
                // index.
                if (reportData.ChartPanel != null)
                {
                    section = new EmbeddedVisualReportSection(reportData.CaptureChartImage);
                    section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
                    section.PageContentTemplate = this.Resources["JALDETROPageContentWithDetailSummary"] as System.Windows.DataTemplate;
                    section.Name = "section_chart";
                    section.Tag = reportData;
                    section.PageHeader = GetHeaderControl(0, false);
                    section.PageFooter = GetFooterControl(0, false);

                    report.Sections.Add(section);
                }

                var cloneMgr = new CloneManager();

				Debug.WriteLine("############## JALDETROReportNetData :: Before Loop [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				// Each index yields a 'section_i' content section, followed directly by a
				// 'summary_i' section when HasTail(i) is true. For example, two grids where only
				// grid 1 has a tail give section_0, section_1, summary_1, after any chart section.
				for (int i = 0; i < iLoop; i++)
                {
                    section = null;

                    //그리드나 디테일 에리어가 없으면 단순 보고서에 쓰임
                    if (i < reportData.listGrid.Count && ((reportData.listGrid[i].DataGrid != null) || reportData.listGrid[i].DetailArea != null))
                    {
                        // A grid takes precedence over a detail area when both are set. The grid
                        // receives the reportArea resources before it is wrapped in a section.
                        if (reportData.listGrid[i].DataGrid != null)
                        {
                            JALDETROReportNetData.AddResourceToGrid(reportData.listGrid[i].DataGrid, this.reportArea.Resources);
                            section = new EmbeddedVisualReportSection(reportData.listGrid[i].DataGrid);
                            // The page style depends on the web service address setting. If its
                            // lower-cased text contains the fixed marker string, customPageStyle
                            // is used; otherwise customPageStyle_test. FindResource throws on a
                            // missing key, and the outer catch reports it.
                            if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
                                section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
                            else
                                section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
                            section.PageContentTemplate = this.Resources["JALDETROPageContentWithDetailSummary"] as System.Windows.DataTemplate;
                        }
                        else
                        {
                            // A detail-only entry renders the control returned by GetDetailArea,
                            // which is given the entry's ExcludeDetailControls, with the detail
                            // page style and content template.
                            section = new EmbeddedVisualReportSection(reportData.GetDetailArea(reportData.listGrid[i].DetailArea, reportData.listGrid[i].ExcludeDetailControls));
                            section.PagePresenterStyle = this.FindResource("detailPageStyle") as Style;
                            section.PageContentTemplate = this.Resources["JALDETROPageContentDetail"] as System.Windows.DataTemplate;
                        }
                    }
                    else
                    {
                        // Reached when i is past the list (only when listGrid is empty) or when
                        // the entry has neither a grid nor a detail area. No PageContentTemplate
                        // is set on this path.
                        section = new EmbeddedVisualReportSection(stackDummy);
						if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
							section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
						else
							section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
					}
                    // The 'section_' prefix is exactly 8 characters, which
                    // section_PaginationStarted relies on when it reads the index back with
                    // Substring(8). The header and footer for index i are built with sumFg false.
                    section.Name = "section_" + i;
                    section.Tag = reportData;
                    section.PageHeader = GetHeaderControl(i, false);
                    section.PageFooter = GetFooterControl(i, false);

                    // Hooked for every loop section, so grid column widths can be rescaled when
                    // that section begins paginating.
                    section.PaginationStarted += new EventHandler<EmbeddedVisualPaginationEventArgs>(section_PaginationStarted);

                    report.Sections.Add(section);

                    #region 집계부분 추가
                    if (reportData.HasTail(i))
                    {
                        // The panel is a fixed empty placeholder. The page comes from the
                        // JALDETROPageContent template and from the header built with sumFg true.
                        section = new EmbeddedVisualReportSection(new StackPanel { Width = 100, Height = 100 });
						if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
							section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
						else
							section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
						// 'summary_' is also 8 characters, so the removal loops and
						// reportObj_PrintEnded recover i with Substring(8). For example,
						// 'summary_12' yields 12.
						section.Name = "summary_" + i;
                        section.PageContentTemplate = this.Resources["JALDETROPageContent"] as DataTemplate;
                        section.Tag = reportData;
                        section.PageHeader = GetHeaderControl(i, true);
                        section.PageFooter = GetFooterControl(i, true);

                        report.Sections.Add(section);
                    }
                    #endregion
                }
				#endregion

				Debug.WriteLine("############## JALDETROReportNetData :: After Loop [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				// Print settings are applied once all sections exist and before the preview is
				// generated from them.
				reportData.SetPrintTicket(report);

                #region 보고서 생성 및 미리보기
                Debug.WriteLine("############## JALDETROReportNetData :: PreView Start [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

                XamReportPreview1.GeneratePreview(report, false, true);

				Debug.WriteLine("############## JALDETROReportNetData :: PreView End   [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
				#endregion

				#region 한페이지면 합계 페이지는 출력하지 않도록 -> 강제로 페이지 개수 2개면 리포트 전체 사이즈 조절하여 한 페이지에 뿌림.

				// Walks the sections from last to first, so a removal does not shift indices still
				// to be visited. It runs after GeneratePreview, so the preview was generated from
				// every summary section; only the Report's section list changes here. A summary
				// section is removed when its grid's SummaryOnLastPage flag is set.
				for (int i = report.Sections.Count; i > 0; i--)
                {
                    section = report.Sections[i - 1] as EmbeddedVisualReportSection;
                    if (section.Name.StartsWith("summary_"))
                    {
                        if (reportData.listGrid[int.Parse(section.Name.Substring(8))].SummaryOnLastPage)
                        {
                            report.Sections.Remove(section);
                        }
                    }
                }

				Debug.WriteLine("############## JALDETROReportNetData :: Function Last   [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
				#endregion
			}
			catch (Exception ex)
            {
                MessageBox.Show("ERROR:" + ex.ToString());
            }
        }
		#endregion

		#region 레포트 구성 Preload 스레드 구성
		/// <summary>
		/// First half of the split load. It sets the label and wrap styles, runs PreloadGridsPart1,
		/// then schedules LoadReportPart2 on a 50 ms DispatcherTimer, so the dispatcher regains
		/// control between the two preload phases.
		/// </summary>
		public void LoadReportPart1()
		{
			Debug.WriteLine("############## JALDETROReportNetData :: LoadReport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
	
			try
			{
				reportData = (JALDETROReportNetData)reportParam.Input;		

				reportData.LabelStyle = this.Resources["reportLabelStyle"] as Style;
				reportData.WrapStyle = this.Resources["CellValuePresenterWrapKey"] as Style;
				reportData.PreloadGridsPart1(stackGrid, stackDummy, stackDetail, stackSummary);


				timerForPreload = new DispatcherTimer();
				// The tick runs LoadReportPart2 and then stops the timer, so it fires once.
				// LoadReportPart2 catches its own exceptions, so Stop is reached even when that
				// method fails.
				timerForPreload.Tick += (sender, e) =>
				{
					LoadReportPart2();
					timerForPreload.Stop();
				};
				timerForPreload.Interval = TimeSpan.FromMilliseconds(50);
				timerForPreload.Start();

				Debug.WriteLine("############## JALDETROReportNetData :: PreloadGrids End [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
			}
			catch (Exception ex)
			{
				MessageBox.Show("ERROR:" + ex.ToString());
			}
		}
		#endregion

		#region 레포트 구성 Preload 이후 단계
		/// <summary>
		/// Reads Input into reportData again and runs PreloadGridsPart2 on the same panels before
		/// building the report. The label and wrap styles are not set here, so it relies on
		/// LoadReportPart1 having set them on that Input.
		/// </summary>
		public void LoadReportPart2()
		{
			Debug.WriteLine("############## JALDETROReportNetData :: LoadReport [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

			try
			{
				reportData = (JALDETROReportNetData)reportParam.Input;
				reportData.PreloadGridsPart2(stackGrid, stackDummy, stackDetail, stackSummary);

				Debug.WriteLine("############## JALDETROReportNetData :: PreloadGrids End [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				#region 레포트창 초기화

				var report = new Report();
				report.ReportSettings.RepeatType = RepeatType.Section;
				report.ReportSettings.HorizontalPaginationMode = HorizontalPaginationMode.FirstPage;
				if (reportData.Orientation == JALDETROReportNetData.OrientationMode.Landscape)
				{
					report.ReportSettings.PageOrientation = Infragistics.Windows.Reporting.PageOrientation.Landscape;
					report.ReportSettings.Margin = new Thickness(15d, 25d, 22d, 25d);
				}
				else
				{
					report.ReportSettings.Margin = new Thickness(20d, 35d, 10d, 40d);
				}
				#endregion

				#region 보고서 섹션 추가

				// The section layout rules match LoadReport: an optional leading chart section, at
				// least one content section, and a summary section after each index with a tail.
				int iLoop = reportData.listGrid.Count == 0 ? 1 : reportData.listGrid.Count;
				EmbeddedVisualReportSection section = null;

				if (reportData.ChartPanel != null)
				{
					section = new EmbeddedVisualReportSection(reportData.CaptureChartImage);
					section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
					section.PageContentTemplate = this.Resources["JALDETROPageContentWithDetailSummary"] as System.Windows.DataTemplate;
					section.Name = "section_chart";
					section.Tag = reportData;
					section.PageHeader = GetHeaderControl(0, false);
					section.PageFooter = GetFooterControl(0, false);

					report.Sections.Add(section);
				}

				var cloneMgr = new CloneManager();

				Debug.WriteLine("############## JALDETROReportNetData :: Before Loop [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
				for (int i = 0; i < iLoop; i++)
				{
					section = null;

					//그리드나 디테일 에리어가 없으면 단순 보고서에 쓰임
					if (i < reportData.listGrid.Count && ((reportData.listGrid[i].DataGrid != null) || reportData.listGrid[i].DetailArea != null))
					{
						if (reportData.listGrid[i].DataGrid != null)
						{
							JALDETROReportNetData.AddResourceToGrid(reportData.listGrid[i].DataGrid, this.reportArea.Resources);
							section = new EmbeddedVisualReportSection(reportData.listGrid[i].DataGrid);
							if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
								section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
							else
								section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
							section.PageContentTemplate = this.Resources["JALDETROPageContentWithDetailSummary"] as System.Windows.DataTemplate;
						}
						else
						{
							section = new EmbeddedVisualReportSection(reportData.GetDetailArea(reportData.listGrid[i].DetailArea, reportData.listGrid[i].ExcludeDetailControls));
							section.PagePresenterStyle = this.FindResource("detailPageStyle") as Style;
							section.PageContentTemplate = this.Resources["JALDETROPageContentDetail"] as System.Windows.DataTemplate;
						}
					}
					else
					{
						section = new EmbeddedVisualReportSection(stackDummy);
						if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
							section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
						else
							section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
					}
					section.Name = "section_" + i;
					section.Tag = reportData;
					section.PageHeader = GetHeaderControl(i, false);
					section.PageFooter = GetFooterControl(i, false);

					section.PaginationStarted += new EventHandler<EmbeddedVisualPaginationEventArgs>(section_PaginationStarted);

					report.Sections.Add(section);

					#region 집계부분 추가
					if (reportData.HasTail(i))
					{
						section = new EmbeddedVisualReportSection(new StackPanel { Width = 100, Height = 100 });
						if (JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS.ToLower().Contains("safeplus"))
							section.PagePresenterStyle = this.FindResource("customPageStyle") as Style;
						else
							section.PagePresenterStyle = this.FindResource("customPageStyle_test") as Style;
						section.Name = "summary_" + i;
						section.PageContentTemplate = this.Resources["JALDETROPageContent"] as DataTemplate;
						section.Tag = reportData;
						section.PageHeader = GetHeaderControl(i, true);
						section.PageFooter = GetFooterControl(i, true);

						report.Sections.Add(section);
					}
					#endregion
				}
				#endregion

				Debug.WriteLine("############## JALDETROReportNetData :: After Loop [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				reportData.SetPrintTicket(report);

				#region 보고서 생성 및 미리보기
				Debug.WriteLine("############## JALDETROReportNetData :: PreView Start [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");

				XamReportPreview1.GeneratePreview(report, false, true);

				Debug.WriteLine("############## JALDETROReportNetData :: PreView End   [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
				#endregion

				#region 한페이지면 합계 페이지는 출력하지 않도록
				// Same backward removal of summary sections as in LoadReport, again after the
				// preview has been generated.
				for (int i = report.Sections.Count; i > 0; i--)
				{
					section = report.Sections[i - 1] as EmbeddedVisualReportSection;
					if (section.Name.StartsWith("summary_"))
					{
						if (reportData.listGrid[int.Parse(section.Name.Substring(8))].SummaryOnLastPage)
						{
							report.Sections.Remove(section);
						}
					}
				}
				#endregion

				Debug.WriteLine("############## JALDETROReportNetData :: Function Last   [" + DateTime.Now.ToString("hh:mm:ss.fff") + "]");
			}
			catch (Exception ex)
			{
				MessageBox.Show("ERROR:" + ex.ToString());
			}
		}

		#endregion

		#region 프린트, 익스포트시 기본 스타일을

		/// <summary>
		/// Merges the general classic style dictionary first and the DataGrid one second. If
		/// loading the first throws, the message is logged and the second is not attempted.
		/// </summary>
		internal void ApplyDefaultStyle()
        {
            try
            {
                //Classic
                MergedDictionaries("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleTemplate_Classic.xaml");

                //DataGrid
                MergedDictionaries("pack://application:,,,/JALDETRO.UIFramework.UI.Resources;Component/RDStyleDataGrid_Classic.xaml");
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 그리드 출력 스타일을 적용
        /// </summary>
        /// <param name="resourcePath"></param>
        private void MergedDictionaries(string resourcePath)
        {
            var resDic = new ResourceDictionary();
            // Setting Source loads the dictionary from the pack URI at once. A bad URI or missing
            // resource throws out of this method to the caller.
            resDic.Source = new Uri(resourcePath);

            // Keys already present in this.Resources keep their local value, and the loaded one is
            // skipped. A key whose Add fails is logged and skipped without stopping the remaining
            // keys.
            foreach (var key in resDic.Keys)
            {
                if (!this.Resources.Contains(key))
                {
                    try
                    {
                        this.Resources.Add(key, resDic[key]);
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.Message);
                        continue;
                    }

                }
                else
                {
                    continue;
                }
            }
        }
        #endregion

        #region preview control event
        /// <summary>
        /// Rescales grid columns to the proportional amounts in GridFieldWidths when the section
        /// starts paginating. The index comes from the section name after its 8-character prefix.
        /// Widths change only when the entry has both a DataGrid and GridFieldWidths and the
        /// presenter has a field layout. Only FieldLayouts[0] is resized.
        /// </summary>
        private void section_PaginationStarted(object sender, EmbeddedVisualPaginationEventArgs e)
        {
            EmbeddedVisualReportSection section = sender as EmbeddedVisualReportSection;
            DataPresenterBase dataPresenter = (DataPresenterBase)(object)section.VisualPaginator;

            if (dataPresenter != null)
            {
                int sectionIdx = int.Parse(section.Name.Substring(8));
                JALDETROReportNetData rd = section.Tag as JALDETROReportNetData;

                if (dataPresenter.FieldLayouts.Count > 0)
                {
                    if (rd.listGrid[sectionIdx].DataGrid != null)
                    {
                        if (rd.listGrid[sectionIdx].GridFieldWidths != null)
                        {
                            // The presenter takes the source grid's Width. AutoFit is turned off,
                            // while AutoFitMode.Always is set on both the layout settings and the
                            // first layout.
                            dataPresenter.Width = rd.listGrid[sectionIdx].DataGrid.Width;
                            dataPresenter.AutoFit = false;

                            //field가 행번호일 경우 width=0, 그외 지정된 amount값으로 책정
                            dataPresenter.FieldLayoutSettings.AutoFitMode = Infragistics.Windows.DataPresenter.AutoFitMode.Always;
                            dataPresenter.FieldLayouts[0].Settings.AutoFitMode = Infragistics.Windows.DataPresenter.AutoFitMode.Always;
                            double[] widthAmountAry = rd.listGrid[sectionIdx].GridFieldWidths;

                            // totalAmount is the sum of all width amounts. It is the denominator
                            // for each field's share of the presenter width.
                            double totalAmount = 0;
                            for (int i = 0; i < widthAmountAry.Length; i++)
                                totalAmount += widthAmountAry[i];

                            double tempFieldWidth;
                            foreach (var field in dataPresenter.FieldLayouts[0].Fields)
                            {
                                // Fields named checkSelected, and fields whose column range
                                // reaches past the width array, are hidden with width 0. For
                                // example, with 3 amounts, a field at column 2 with span 2 ends at
                                // 4, which exceeds 3, so it gets 0.
                                if (field.Name == "checkSelected" || (field.ActualPosition.Column + field.ActualPosition.ColumnSpan) > widthAmountAry.Length)
                                {
                                    field.Width = new FieldLength(0);
                                }
                                else
                                {
                                    // Otherwise the amounts of every column the field spans are
                                    // added and scaled. With amounts {1, 2, 1} and width 800, a
                                    // field at column 1 with span 2 gets floor((2 + 1) / 4 * 800)
                                    // = 600.
                                    tempFieldWidth = widthAmountAry[field.ActualPosition.Column];
                                    if (field.ActualPosition.ColumnSpan > 1)
                                    {
                                        for (int i = 1; i < field.ActualPosition.ColumnSpan; i++)
                                            tempFieldWidth += widthAmountAry[field.ActualPosition.Column + i];
                                    }
                                    field.Width = new FieldLength(Math.Floor(tempFieldWidth / totalAmount * dataPresenter.Width));
                                }
                            }

                            // UpdateLayout runs layout synchronously, so the new field widths are
                            // measured before pagination continues.
                            dataPresenter.UpdateLayout();
                        }
                    }
                }
            }
        }

        #endregion

        #region Report Handlers
        /// <summary>
        /// Removes summary sections whose grid has SummaryOnLastPage set, at most once per report
        /// data object. PreviewEnded is set after the first pass, so later calls do nothing.
        /// Sections are walked from the end, so removals do not skip entries.
        /// </summary>
        private void reportObj_PrintEnded(object sender, PrintEndedEventArgs e)
        {
            // The report data is taken from the Tag of the first section, so every section must
            // carry the same JALDETROReportNetData.
            JALDETROReportNetData rd = ((sender as Report).Sections[0] as EmbeddedVisualReportSection).Tag as JALDETROReportNetData;
            if (!rd.PreviewEnded)
            {
                int iCnt = (sender as Report).Sections.Count;
                EmbeddedVisualReportSection section = null;
                for (int i = iCnt; i > 0; i--)
                {
                    section = (sender as Report).Sections[i - 1] as EmbeddedVisualReportSection;
                    if (section.Name.StartsWith("summary_"))
                    {
                        if (rd.listGrid[int.Parse(section.Name.Substring(8))].SummaryOnLastPage)
                        {
                            (sender as Report).Sections.Remove(section);
                        }
                    }
                }
                rd.PreviewEnded = true;
            }
        }
        #endregion

        #region 출력설정
        /// <summary>
        /// Builds a new header for section index idx from reportData, which must already be
        /// assigned. With sumFg true, it adds the summary content when HasTail(idx) holds:
        /// right-aligned if the grid has its own SummaryTable, stretched otherwise. ShowSummary is
        /// called whenever sumFg is true.
        /// </summary>
        private JALDETROReportHeader GetHeaderControl(int idx, bool sumFg)
        {
			JALDETROReportHeader header = new JALDETROReportHeader();

            header.Title = reportData.Title;
            header.SignArea = reportData.BuildSignArea();
            header.GridTitle = reportData.BuildGridTitle(idx);
            header.GridInfo = reportData.BuildGridInfo(idx);
            if (reportData.SearchTable != null)
            {
                header.SearchContent = reportData.CopySearchGrid();
            }
            header.PresetVisibility(reportData, idx, true); // 이 부분이 모니터에 보여지지 않기위해 있던 구문.

            if (sumFg)
            {
                if (reportData.HasTail(idx)) // 필요에 따라
                {
                    header.HeaderSummaryContent = reportData.BuildSummaryTable(idx); // 상단에 오른쪽에 합계 출력
                    if (reportData.listGrid[idx].SummaryTable != null)
                    {
                        header.HeaderSummaryHAlign = HorizontalAlignment.Right;
                    }
                    else
                    {
                        header.HeaderSummaryHAlign = HorizontalAlignment.Stretch;
                    }
                }
                header.ShowSummary();
            }

            // The page number binds to the whole-report physical page number through the nearest
            // ReportPagePresenter ancestor. It gets a value only once the header sits inside a
            // report page.
            header.SetBinding(JALDETROReportHeader.CurrentPageProperty, GetPageNumberBinding());
            return header;
        }
        /// <summary>
        /// idx and sumFg are not read here. Every footer gets the print date, the user info and the
        /// page number within its own section.
        /// </summary>
        private JALDETROReportFooter GetFooterControl(int idx, bool sumFg)
        {
            JALDETROReportFooter footer = new JALDETROReportFooter();

            footer.PrintDatetime = reportData.BuildDatetime();
            footer.PrintUserInfo = reportData.BuildUserInfo();
            footer.SetBinding(JALDETROReportFooter.CurrentPageProperty, GetPageNumberBinding(false));

            return footer;
        }
        #endregion
        private Binding GetPageNumberBinding()
        {
            return GetPageNumberBinding(true);
        }

        //Output page formatting
        private Binding GetPageNumberBinding(bool totalFg)
        {
            // totalFg true binds PhysicalPageNumber, counted across the report. false binds
            // SectionPhysicalPageNumber, counted inside the current section. The one-way binding
            // takes the nearest ReportPagePresenter ancestor as its source.
            Binding binding = new Binding(totalFg ? "PhysicalPageNumber" : "SectionPhysicalPageNumber");
            binding.Mode = BindingMode.OneWay;
            RelativeSource source = new RelativeSource(RelativeSourceMode.FindAncestor);
            source.AncestorType = typeof(ReportPagePresenter);
            binding.RelativeSource = source;
            return binding;
        }
        #region 출력
        /// <summary>
        /// Prints the document currently shown in the preview rather than rebuilding the report. It
        /// targets the local default print queue. When a page-range print fails it falls back to
        /// writing the whole document. Any other failure lands in the message box at the end.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintDialog printDialog = new PrintDialog();
                printDialog.PrintQueue = LocalPrintServer.GetDefaultPrintQueue();
                try
                {   // 최초 프린트 작업 시 에러 발생하여 try-catch문으로 예외처리
                    printDialog.PrintTicket = printDialog.PrintQueue.DefaultPrintTicket;
                }
                catch { }
                // doc is null if the preview's document is not a FixedDocumentSequence. The later
                // doc.PrintTicket assignment then throws into the outer catch.
                FixedDocumentSequence doc = XamReportPreview1.DocumentViewer.Document as FixedDocumentSequence;
                // Orientation value 0 maps to landscape, and any other value maps to portrait.
                printDialog.PrintTicket.PageOrientation = ((int)reportData.Orientation == 0) ? System.Printing.PageOrientation.Landscape : System.Printing.PageOrientation.Portrait;
                printDialog.UserPageRangeEnabled = true;

                // With exactly one grid whose summary goes on the last page, the dialog range is
                // preset to 1 through that grid's PageCount. SelectAllAsDefaultPrintOption decides
                // whether all pages or that range is selected at first.
                if (reportData.listGrid.Count == 1 && reportData.listGrid[0].SummaryOnLastPage)
                {
                    if((reportParam.Input as JALDETROReportNetData).SelectAllAsDefaultPrintOption)
                        printDialog.PageRangeSelection = PageRangeSelection.AllPages;
                    else
                        printDialog.PageRangeSelection = PageRangeSelection.UserPages;
                    printDialog.PageRange = new PageRange(1, reportData.listGrid[0].PageCount);
                }

                // Starts as true, so if ShowDialog throws, printing still goes ahead with the
                // current dialog settings.
                bool? showDialog = true;
                try
                {
                    showDialog = printDialog.ShowDialog();
                }
                catch (Exception) // 동일 프린트 출력 시 에러 발생하여 예외처리
                {
                }

                if (showDialog.GetValueOrDefault())
                {
                    doc.PrintTicket = printDialog.PrintTicket; // PrintDialog의 출력 설정을 문서에 전달

                    if (printDialog.PageRangeSelection == PageRangeSelection.UserPages)
                    {
                        try
                        {
                            // Only the chosen page range is sent, through a
                            // PageRangeDocumentPaginator wrapping the document's paginator, with
                            // the report title as the job description.
                            DocumentPaginator pageRangePaginator = new PageRangeDocumentPaginator(doc.DocumentPaginator, printDialog.PageRange);

                            printDialog.PrintDocument(pageRangePaginator, reportData.Title);
                        }
                        catch (System.Printing.PrintSystemException) // PrintTicket값중 허용하지 않는 값이 있거나 미설정된 필수값이 있으면 발생
                        {
                            try
                            {
                                // Fallback path: the ticket is reset to the queue default and
                                // orientation is applied again. Then the whole document, not the
                                // selected range, is written asynchronously.
                                printDialog.PrintTicket = printDialog.PrintQueue.DefaultPrintTicket;
                            }
                            catch { }
                            printDialog.PrintTicket.PageOrientation = ((int)reportData.Orientation == 0) ? System.Printing.PageOrientation.Landscape : System.Printing.PageOrientation.Portrait;
                            doc.PrintTicket = printDialog.PrintTicket;
                            XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(printDialog.PrintQueue);
                            writer.WriteAsync(doc, printDialog.PrintTicket);
                        }
                    }
                    else
                    {
                        // All-pages path: the full document is written asynchronously with the
                        // dialog's ticket, and the method returns without waiting for the write to
                        // finish.
                        XpsDocumentWriter writer = PrintQueue.CreateXpsDocumentWriter(printDialog.PrintQueue);
                        writer.WriteAsync(doc, printDialog.PrintTicket);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shown includes the full exception text and its stack trace.
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, default(Options), "문서출력에 실패하였습니다.\n일반적으로 프린터 드라이버와 실제 프린터가 상이한 경우 \n.NET 출력기능이 실패할 수 있습니다. \n\n[오류]:" + ex.ToString() + "\n[상세]:" + ex.StackTrace);
            }
        }
        #endregion
    }
}
