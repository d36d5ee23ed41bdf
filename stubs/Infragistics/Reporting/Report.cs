/*
 * Lays a report out as a WPF fixed document. Each section yields page presenters holding its
 * header, its footer and a slice of its visual, which is shown through a VisualBrush. The report
 * numbers these pages and places each on a fixed page of the oriented page size, and the preview
 * shows the pages in a DocumentViewer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Reporting.Events;

namespace Infragistics.Windows.Reporting
{
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }

    /// <summary>Whether page headers and footers repeat on every page of a section.</summary>
    public enum RepeatType
    {
        PageBreak,
        Section
    }

    /// <summary>How content wider than a page is paginated.</summary>
    public enum HorizontalPaginationMode
    {
        Scale,
        FirstPage
    }

    /// <summary>Something a report section lays out itself; it tells the page it is on.</summary>
    public interface IEmbeddedVisualPaginator
    {
        /// <summary>The page being laid out, from 1.</summary>
        int LogicalPageNumber { get; }

        /// <summary>How many pages the visual takes.</summary>
        int EstimatedPageCount { get; }

        /// <summary>What the page being laid out starts with (for a data presenter, its first record).</summary>
        object CurrentPageDataContext { get; }
    }

    /// <summary>Page size, margins and printing settings of a report.</summary>
    public class ReportSettings
    {
        public Size PageSize { get; set; } = new Size(793.92, 1122.24);

        public PageOrientation PageOrientation { get; set; }

        public Thickness Margin { get; set; } = new Thickness(48);

        public RepeatType RepeatType { get; set; }

        public HorizontalPaginationMode HorizontalPaginationMode { get; set; }

        public bool UserPageRangeEnabled { get; set; }

        public PrintQueue PrintQueue { get; set; }

        /// <summary>The page size turned to the orientation.</summary>
        internal Size OrientedPageSize
        {
            get
            {
                Size s = PageSize;
                bool wide = s.Width > s.Height;
                return (PageOrientation == PageOrientation.Landscape) == wide ? s : new Size(s.Height, s.Width);
            }
        }
    }

    /// <summary>A report: sections laid out on pages of the settings' size.</summary>
    public class Report
    {
        public Report()
        {
            ReportSettings = new ReportSettings();
            Sections = new ReportSectionCollection(this);
        }

        public ReportSettings ReportSettings { get; private set; }

        public ReportSectionCollection Sections { get; private set; }

        internal FixedDocument CreateDocument()
        {
            Size pageSize = ReportSettings.OrientedPageSize;
            var document = new FixedDocument();
            document.DocumentPaginator.PageSize = pageSize;
            int physical = 0;
            foreach (ReportSection section in Sections.ToList())
            {
                int sectionPage = 0;
                foreach (ReportPagePresenter page in section.CreatePages(this, pageSize))
                {
                    page.SetValue(ReportPagePresenter.PhysicalPageNumberPropertyKey, ++physical);
                    page.SetValue(ReportPagePresenter.SectionPhysicalPageNumberPropertyKey, ++sectionPage);
                    var fixedPage = new FixedPage { Width = pageSize.Width, Height = pageSize.Height };
                    FixedPage.SetLeft(page, ReportSettings.Margin.Left);
                    FixedPage.SetTop(page, ReportSettings.Margin.Top);
                    fixedPage.Children.Add(page);
                    fixedPage.Measure(pageSize);
                    fixedPage.Arrange(new Rect(pageSize));
                    fixedPage.UpdateLayout();
                    var content = new PageContent();
                    ((IAddChild)content).AddChild(fixedPage);
                    document.Pages.Add(content);
                }
            }
            return document;
        }
    }

    public class ReportSectionCollection : Collection<ReportSection>
    {
        private readonly Report _report;

        internal ReportSectionCollection(Report report)
        {
            _report = report;
        }

        protected override void InsertItem(int index, ReportSection item)
        {
            item.Report = _report;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A part of a report, with its own page header, footer and page styling.</summary>
    public abstract class ReportSection : FrameworkContentElement
    {
        public Report Report { get; internal set; }

        public object PageHeader { get; set; }

        public object PageFooter { get; set; }

        public DataTemplate PageContentTemplate { get; set; }

        public Style PagePresenterStyle { get; set; }

        internal abstract IEnumerable<ReportPagePresenter> CreatePages(Report report, Size pageSize);
    }

    /// <summary>
    /// A section that prints a visual: it is laid out at the page's content width and cut into page-high slices.
    /// A data presenter is printed from a copy (VisualPaginator) that PaginationStarted handlers may adjust.
    /// </summary>
    public class EmbeddedVisualReportSection : ReportSection
    {
        private readonly Visual _source;

        public EmbeddedVisualReportSection(Visual visual)
        {
            _source = visual;
        }

        public event EventHandler<EmbeddedVisualPaginationEventArgs> PaginationStarted;

        /// <summary>The element laid out on the pages when it paginates itself (a data presenter's print copy), else null.</summary>
        public IEmbeddedVisualPaginator VisualPaginator { get; private set; }

        internal override IEnumerable<ReportPagePresenter> CreatePages(Report report, Size pageSize)
        {
            Thickness margin = report.ReportSettings.Margin;
            var area = new Size(Math.Max(1, pageSize.Width - margin.Left - margin.Right), Math.Max(1, pageSize.Height - margin.Top - margin.Bottom));
            Visual visual = _source;
            DataPresenterBase presenter = null;
            if (_source is DataPresenterBase source)
            {
                presenter = source.CloneForReport();
                VisualPaginator = presenter;
                visual = presenter;
            }
            PaginationStarted?.Invoke(this, new EmbeddedVisualPaginationEventArgs(this));

            double contentWidth = area.Width;
            double contentHeight = 0;
            if (visual is FrameworkElement element)
            {
                element.Measure(new Size(report.ReportSettings.HorizontalPaginationMode == HorizontalPaginationMode.FirstPage ? area.Width : double.PositiveInfinity, double.PositiveInfinity));
                element.Arrange(new Rect(element.DesiredSize));
                element.UpdateLayout();
                contentWidth = Math.Max(element.DesiredSize.Width, 1);
                contentHeight = Math.Max(element.DesiredSize.Height, 1);
            }

            // Pages are cut at fixed heights of the laid-out visual, so a grid row can be split
            // across two pages. Infragistics instead breaks a data presenter's pages between
            // records.
            double offset = 0;
            int logical = 0;
            double sliceHeight = area.Height;
            do
            {
                logical++;
                if (presenter != null)
                    presenter.SetPage(logical, offset, (int)Math.Ceiling(contentHeight / Math.Max(1, sliceHeight)));
                var page = new ReportPagePresenter(this)
                {
                    Width = area.Width,
                    Height = area.Height,
                    Header = report.ReportSettings.RepeatType == RepeatType.Section || logical == 1 ? PageHeader : null,
                    Footer = PageFooter,
                };
                if (PagePresenterStyle != null)
                    page.Style = PagePresenterStyle;
                page.ContentTemplate = PageContentTemplate;
                page.Measure(area);
                page.Arrange(new Rect(area));
                sliceHeight = Math.Max(1, area.Height - page.ChromeHeight);
                if (presenter != null)
                    presenter.SetPage(logical, offset, (int)Math.Ceiling(contentHeight / sliceHeight));
                if (visual != null)
                {
                    double width = Math.Min(contentWidth, area.Width);
                    double height = Math.Min(sliceHeight, Math.Max(1, contentHeight - offset));
                    page.Content = new Rectangle
                    {
                        Width = width,
                        Height = height,
                        Fill = new VisualBrush(visual)
                        {
                            Stretch = Stretch.None,
                            AlignmentX = AlignmentX.Left,
                            AlignmentY = AlignmentY.Top,
                            ViewboxUnits = BrushMappingMode.Absolute,
                            Viewbox = new Rect(0, offset, width, height)
                        }
                    };
                }
                yield return page;
                offset += sliceHeight;
            }
            while (offset < contentHeight);
        }
    }

    /// <summary>One page of a section: header, a slice of the section's content, footer, and the page numbers.</summary>
    public class ReportPagePresenter : ContentControl
    {
        internal static readonly DependencyPropertyKey PhysicalPageNumberPropertyKey = DependencyProperty.RegisterReadOnly("PhysicalPageNumber", typeof(int), typeof(ReportPagePresenter), new FrameworkPropertyMetadata(0));

        internal static readonly DependencyProperty PhysicalPageNumberProperty = PhysicalPageNumberPropertyKey.DependencyProperty;

        internal static readonly DependencyPropertyKey SectionPhysicalPageNumberPropertyKey = DependencyProperty.RegisterReadOnly("SectionPhysicalPageNumber", typeof(int), typeof(ReportPagePresenter), new FrameworkPropertyMetadata(0));

        internal static readonly DependencyProperty SectionPhysicalPageNumberProperty = SectionPhysicalPageNumberPropertyKey.DependencyProperty;

        internal static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ReportPagePresenter), new FrameworkPropertyMetadata(null));

        internal static readonly DependencyProperty FooterProperty = DependencyProperty.Register("Footer", typeof(object), typeof(ReportPagePresenter), new FrameworkPropertyMetadata(null));

        static ReportPagePresenter()
        {
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            dock.SetValue(DockPanel.LastChildFillProperty, true);
            var header = new FrameworkElementFactory(typeof(ContentPresenter), "PART_Header");
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            header.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(HeaderProperty));
            var footer = new FrameworkElementFactory(typeof(ContentPresenter), "PART_Footer");
            footer.SetValue(DockPanel.DockProperty, Dock.Bottom);
            footer.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(FooterProperty));
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(ContentProperty));
            content.SetValue(ContentPresenter.ContentTemplateProperty, new TemplateBindingExtension(ContentTemplateProperty));
            content.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Top);
            dock.AppendChild(header);
            dock.AppendChild(footer);
            dock.AppendChild(content);
            TemplateProperty.OverrideMetadata(typeof(ReportPagePresenter), new FrameworkPropertyMetadata(new ControlTemplate(typeof(ReportPagePresenter)) { VisualTree = dock }));
        }

        internal ReportPagePresenter(ReportSection section)
        {
            Section = section;
        }

        public ReportSection Section { get; private set; }

        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public object Footer
        {
            get { return GetValue(FooterProperty); }
            set { SetValue(FooterProperty, value); }
        }

        public int PhysicalPageNumber
        {
            get { return (int)GetValue(PhysicalPageNumberProperty); }
        }

        public int SectionPhysicalPageNumber
        {
            get { return (int)GetValue(SectionPhysicalPageNumberProperty); }
        }

        /// <summary>The height the header and footer take.</summary>
        internal double ChromeHeight
        {
            get
            {
                double h = 0;
                if (GetTemplateChild("PART_Header") is FrameworkElement header)
                    h += header.ActualHeight;
                if (GetTemplateChild("PART_Footer") is FrameworkElement footer)
                    h += footer.ActualHeight;
                return h;
            }
        }
    }

    /// <summary>Shows a report's pages in a document viewer.</summary>
    public class XamReportPreview : Control
    {
        static XamReportPreview()
        {
            var host = new FrameworkElementFactory(typeof(ContentPresenter), "PART_Host");
            TemplateProperty.OverrideMetadata(typeof(XamReportPreview), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamReportPreview)) { VisualTree = host }));
        }

        public XamReportPreview()
        {
            DocumentViewer = new DocumentViewer();
        }

        /// <summary>The viewer; its Document is the report's pages as a fixed document sequence.</summary>
        public DocumentViewer DocumentViewer { get; private set; }

        public Report Report { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_Host") is ContentPresenter host)
                host.Content = DocumentViewer;
        }

        /// <summary>Lays out the report's pages and shows them.</summary>
        public void GeneratePreview(Report report, bool showProgress, bool runAsync)
        {
            // showProgress and runAsync are ignored here: the pages are laid out at once on the
            // calling thread. In Infragistics these flags ask for a progress display and for
            // generation in the background.
            Report = report;
            var sequence = new FixedDocumentSequence();
            var reference = new DocumentReference();
            reference.SetDocument(report.CreateDocument());
            sequence.References.Add(reference);
            DocumentViewer.Document = sequence;
        }
    }
}
