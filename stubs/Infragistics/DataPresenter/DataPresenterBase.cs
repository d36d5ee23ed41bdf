/*
 * Shows the DataSource items as WPF rows. RecordEngine holds the records, field layouts and active
 * cell, and its change events queue a rebuild on the dispatcher, refresh the summary rows or
 * update the active marks. RefreshView flattens the shown records, with expanded children after
 * their parent, makes one RecordPresenter per record and rebuilds the header from the first layout
 * that has fields. ExecuteCommand and the Up and Down keys move the active cell across rows,
 * skipping group and expandable-field rows and ending an open edit first. SaveCustomizations and
 * LoadCustomizations carry field order, width, visibility and sorting as XML, and SetPage feeds
 * the print paginator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Reporting;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Shows the items of DataSource as records: a header of field labels, then one row of cell presenters per
    /// record (groups and expanded child lists below their parent, a summary row under each collection that has
    /// summaries), inside a scroll viewer. Cells activate on click, edit through their editor and write the typed
    /// value back to the item; commands move the active cell and start or end edits.
    /// </summary>
    public class DataPresenterBase : Control, IEmbeddedVisualPaginator
    {
        internal static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase),
            new FrameworkPropertyMetadata(null, (d, e) => ((DataPresenterBase)d)._manager.DataSource = (IEnumerable)e.NewValue));

        internal static readonly DependencyProperty AutoFitProperty = DependencyProperty.Register("AutoFit", typeof(bool?), typeof(DataPresenterBase),
            new FrameworkPropertyMetadata(null, (d, e) => ((DataPresenterBase)d).RefreshView()));

        internal readonly RecordEngine _manager;
        private readonly Dictionary<Record, RecordPresenter> _presenters = new Dictionary<Record, RecordPresenter>(IdentityComparer<Record>.Instance);
        private readonly StackPanel _rows = new StackPanel();
        private readonly RecordListControl _recordList = new RecordListControl();
        private readonly HeaderPresenter _header = new HeaderPresenter();
        private FieldLayoutSettings _fieldLayoutSettings;
        private FieldSettings _fieldSettings;
        private bool _refreshQueued;

        static DataPresenterBase()
        {
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            var host = new FrameworkElementFactory(typeof(ContentPresenter), "PART_Host");
            border.AppendChild(host);
            TemplateProperty.OverrideMetadata(typeof(DataPresenterBase), new FrameworkPropertyMetadata(new ControlTemplate(typeof(DataPresenterBase)) { VisualTree = border }));
            FocusableProperty.OverrideMetadata(typeof(DataPresenterBase), new FrameworkPropertyMetadata(true));
        }

        public DataPresenterBase()
        {
            _manager = new RecordEngine(this);
            _manager.ViewChanged += (s, e) => QueueRefresh();
            _manager.ValuesChanged += (s, e) => RefreshSummaries();
            _manager.ActiveChanged += (s, e) => OnActiveChanged();
            _manager.RecordInitialized += r => InitializeRecord?.Invoke(this, new InitializeRecordEventArgs(r));
            _rows.Children.Add(_header);
            _rows.Children.Add(_recordList);
            CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, (s, e) => CopyToClipboard(), (s, e) => e.CanExecute = ActiveCell != null));
        }

        public event EventHandler<InitializeRecordEventArgs> InitializeRecord;

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;

        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        /// <summary>True stretches the fields to fill the width.</summary>
        public bool? AutoFit
        {
            get { return (bool?)GetValue(AutoFitProperty); }
            set { SetValue(AutoFitProperty, value); }
        }

        public FieldLayoutCollection FieldLayouts
        {
            get { return _manager.FieldLayouts; }
        }

        public RecordCollection Records
        {
            get { return _manager.Records; }
        }

        public ViewableRecordCollection ViewableRecords
        {
            get { return _manager.Records.ViewableRecords; }
        }

        public FieldLayoutSettings FieldLayoutSettings
        {
            get { return _fieldLayoutSettings ?? (_manager.LayoutSettings = _fieldLayoutSettings = new FieldLayoutSettings()); }
            set { _manager.LayoutSettings = _fieldLayoutSettings = value; QueueRefresh(); }
        }

        public FieldSettings FieldSettings
        {
            get { return _fieldSettings ?? (_manager.FieldSettings = _fieldSettings = new FieldSettings()); }
            set { _manager.FieldSettings = _fieldSettings = value; QueueRefresh(); }
        }

        public Record ActiveRecord
        {
            get { return _manager.ActiveRecord; }
            set { _manager.ActiveRecord = value; }
        }

        public Cell ActiveCell
        {
            get { return _manager.ActiveCell; }
            set { _manager.ActiveCell = value; }
        }


        /// <summary>The scrolling of the record area.</summary>
        public System.Windows.Controls.Primitives.IScrollInfo ScrollInfo
        {
            get
            {
                ApplyTemplate();
                return Utilities.GetDescendantFromType(this, typeof(ScrollContentPresenter), true) as System.Windows.Controls.Primitives.IScrollInfo;
            }
        }

        /// <summary>Carries out one of the DataPresenterCommands.</summary>
        public bool ExecuteCommand(RoutedCommand command)
        {
            // This stub handles only the nine commands that its DataPresenterCommands declares,
            // and any other command gives false; Infragistics carries out many more, such as
            // expanding or deleting records.
            List<Record> rows = FlatRecords().Where(r => !(r is GroupByRecord) && !(r is ExpandableFieldRecord)).ToList();
            Record record = ActiveRecord;
            Cell cell = ActiveCell;
            int at = record == null ? -1 : rows.IndexOf(record);
            if (command == DataPresenterCommands.RecordAbove || command == DataPresenterCommands.CellAbove)
                return MoveTo(rows, at - 1, cell);
            if (command == DataPresenterCommands.RecordBelow || command == DataPresenterCommands.CellBelow)
                return MoveTo(rows, at + 1, cell);
            if (command == DataPresenterCommands.CellFirstInRecord)
            {
                var dr = record as DataRecord;
                Field first = dr == null ? null : VisibleFields(dr.FieldLayout).FirstOrDefault();
                if (first == null)
                    return false;
                ActiveCell = dr.Cells[first];
                return true;
            }
            if (command == DataPresenterCommands.StartEditMode)
            {
                CellValuePresenter cvp = cell == null ? null : CellValuePresenter.FromCell(cell);
                return cvp != null && cvp.Editor != null && cvp.Editor.StartEditMode();
            }
            if (command == DataPresenterCommands.EndEditModeAndAcceptChanges || command == DataPresenterCommands.EndEditModeAndCommitRecord)
            {
                CellValuePresenter cvp = cell == null ? null : CellValuePresenter.FromCell(cell);
                return cvp == null || cvp.Editor == null || cvp.Editor.EndEditMode(true, false);
            }
            if (command == DataPresenterCommands.EndEditModeAndDiscardChanges)
            {
                CellValuePresenter cvp = cell == null ? null : CellValuePresenter.FromCell(cell);
                return cvp == null || cvp.Editor == null || cvp.Editor.EndEditMode(false, false);
            }
            return false;
        }

        private bool MoveTo(List<Record> rows, int index, Cell cell)
        {
            if (index < 0 || index >= rows.Count)
                return false;
            CellValuePresenter editing = cell == null ? null : CellValuePresenter.FromCell(cell);
            if (editing != null && editing.Editor != null && !editing.Editor.EndEditMode(true, false))
                return false;
            Record target = rows[index];
            if (cell != null && target is DataRecord dr && dr.FieldLayout.Fields.Contains(cell.Field))
                ActiveCell = dr.Cells[cell.Field];
            else
                ActiveRecord = target;
            RecordPresenter.FromRecord(target)?.BringIntoView();
            return true;
        }

        /// <summary>Writes the field layouts' arrangement (field order, widths, visibility, sorting) as XML.</summary>
        public void SaveCustomizations(Stream stream)
        {
            var root = new XElement("customizations",
                FieldLayouts.Select((l, i) => new XElement("fieldLayout", new XAttribute("index", i),
                    l.Fields.Select(f => new XElement("field", new XAttribute("name", f.Name ?? string.Empty),
                        new XAttribute("visibility", f.Visibility), new XAttribute("width", f.Width.HasValue && f.Width.Value.IsAbsolute ? f.Width.Value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty),
                        new XAttribute("row", f.Row), new XAttribute("column", f.Column))),
                    l.SortedFields.Select(s => new XElement("sort", new XAttribute("field", s.ResolvedName ?? string.Empty), new XAttribute("direction", s.Direction), new XAttribute("groupBy", s.IsGroupBy))))));
            root.Save(stream);
        }

        /// <summary>Applies an arrangement written by SaveCustomizations.</summary>
        public void LoadCustomizations(Stream stream)
        {
            XElement root = XElement.Load(stream);
            foreach (XElement layoutElement in root.Elements("fieldLayout"))
            {
                int index = (int)layoutElement.Attribute("index");
                if (index >= FieldLayouts.Count)
                    continue;
                FieldLayout layout = FieldLayouts[index];
                foreach (XElement f in layoutElement.Elements("field"))
                {
                    int i = layout.Fields.IndexOf((string)f.Attribute("name"));
                    if (i < 0)
                        continue;
                    Field field = layout.Fields[i];
                    field.Visibility = (Visibility)Enum.Parse(typeof(Visibility), (string)f.Attribute("visibility"));
                    string width = (string)f.Attribute("width");
                    field.Width = string.IsNullOrEmpty(width) ? (FieldLength?)null : new FieldLength(double.Parse(width, System.Globalization.CultureInfo.InvariantCulture));
                    field.Row = (int)f.Attribute("row");
                    field.Column = (int)f.Attribute("column");
                }
                layout.SortedFields.Clear();
                foreach (XElement s in layoutElement.Elements("sort"))
                    layout.SortedFields.Add(new FieldSortDescription { FieldName = (string)s.Attribute("field"), Direction = (System.ComponentModel.ListSortDirection)Enum.Parse(typeof(System.ComponentModel.ListSortDirection), (string)s.Attribute("direction")), IsGroupBy = (bool)s.Attribute("groupBy") });
            }
        }

        /// <summary>Undoes loaded or user arrangements: shows every field at its own width, unsorted.</summary>
        public void ClearCustomizations(CustomizationType customizations)
        {
            // The customizations argument is ignored here: every layout loses its sorting and
            // every field's _autoWidth goes to 0, whatever the flags say, whereas Infragistics
            // clears only the kinds of customization that the flags name.
            foreach (FieldLayout layout in FieldLayouts)
            {
                foreach (Field f in layout.Fields)
                {
                    f._autoWidth = 0;
                }
                layout.SortedFields.Clear();
            }
            QueueRefresh();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (GetTemplateChild("PART_Host") is ContentPresenter host)
                host.Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto, Content = _rows, Focusable = false };
            RefreshView();
        }

        internal IEnumerable<Record> RecordsInView()
        {
            return _presenters.Where(p => p.Value.IsVisible).Select(p => p.Key);
        }

        internal RecordPresenter PresenterFor(Record record)
        {
            RecordPresenter p;
            return _presenters.TryGetValue(record, out p) ? p : null;
        }

        internal IEnumerable<Field> VisibleFields(FieldLayout layout)
        {
            IEnumerable<Field> fields = layout.Fields.Where(f => f.IsVisible && !f.IsExpandableResolved);
            if (layout.Fields.Any(f => f.Row != 0 || f.Column != 0))
                fields = fields.OrderBy(f => f.Row).ThenBy(f => f.Column);
            return fields;
        }

        internal void RaiseEditModeStarting(EditModeStartingEventArgs e) { EditModeStarting?.Invoke(this, e); }

        internal void RaiseEditModeEnded(EditModeEndedEventArgs e) { EditModeEnded?.Invoke(this, e); }

        private void QueueRefresh()
        {
            if (_refreshQueued)
                return;
            _refreshQueued = true;
            Dispatcher.BeginInvoke(new Action(() => { if (_refreshQueued) RefreshView(); }), System.Windows.Threading.DispatcherPriority.DataBind);
        }

        /// <summary>Makes the header and the record rows again from the records.</summary>
        internal void RefreshView()
        {
            _refreshQueued = false;
            // Every shown record gets its own presenter on each refresh, with no virtualization;
            // Infragistics by default makes containers only for the records in view.
            _presenters.Clear();
            var items = new List<RecordPresenter>();
            foreach (Record r in FlatRecords())
            {
                RecordPresenter p = RecordPresenter.Create(this, r);
                _presenters[r] = p;
                items.Add(p);
            }
            FieldLayout first = FieldLayouts.FirstOrDefault(l => l.Fields.Count > 0);
            _header.Build(this, first);
            _recordList.ItemsSource = items;
            OnActiveChanged();
        }

        private void RefreshSummaries()
        {
            foreach (var p in _presenters.Values.OfType<SummaryRecordPresenter>())
                p.Refresh();
        }

        /// <summary>The shown records in display order: each record, then the shown children of expanded ones.</summary>
        internal IEnumerable<Record> FlatRecords()
        {
            return Flatten(_manager.Records.ViewableRecords);
        }

        private static IEnumerable<Record> Flatten(ViewableRecordCollection records)
        {
            foreach (Record r in records)
            {
                yield return r;
                if (r.IsExpanded && r.HasChildren)
                {
                    IEnumerable<Record> children = r is DataRecord dr
                        ? dr.ChildRecords.Cast<ExpandableFieldRecord>().Where(c => c.HasChildren).SelectMany(c => Flatten(c.ChildRecords.ViewableRecords))
                        : Flatten(r.ViewableChildRecords);
                    foreach (Record c in children)
                        yield return c;
                }
            }
        }

        internal double FieldWidth(Field field)
        {
            return field.CellWidthResolved;
        }

        private void OnActiveChanged()
        {
            foreach (RecordPresenter p in _presenters.Values)
                p.UpdateActive();
        }

        private void CopyToClipboard()
        {
            FieldLayout layout = ActiveCell.Record.FieldLayout;
            AllowClipboardOperations? allowed = layout.ResolveSetting(s => s.AllowClipboardOperations);
            if (allowed.HasValue && (allowed.Value & AllowClipboardOperations.Copy) == 0)
                return;
            string text = ActiveCell.Record.GetCellText(ActiveCell.Field);
            if (layout.ResolveSetting(s => s.CopyFieldLabelsToClipboard) == true)
                text = Convert.ToString(ActiveCell.Field.Label) + Environment.NewLine + text;
            Clipboard.SetText(text);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Handled)
                return;
            // This stub handles only Up and Down; Infragistics also moves the active cell with
            // keys such as Left and Right.
            if (e.Key == Key.Up)
                e.Handled = ExecuteCommand(DataPresenterCommands.CellAbove);
            else if (e.Key == Key.Down)
                e.Handled = ExecuteCommand(DataPresenterCommands.CellBelow);
        }

        /// <summary>A copy of this presenter for printing: same data and layouts, its own visuals.</summary>
        internal DataPresenterBase CloneForReport()
        {
            var copy = new XamDataGrid();
            copy.FieldLayoutSettings = _fieldLayoutSettings;
            copy.FieldSettings = _fieldSettings;
            copy.AutoFit = AutoFit;
            foreach (FieldLayout l in FieldLayouts)
                copy.FieldLayouts.Add(l.CloneForReport());
            copy.DataSource = DataSource;
            copy.Width = ActualWidth > 0 ? ActualWidth : Width;
            return copy;
        }

        /// <summary>The report page this presenter's print copy is being laid out on.</summary>
        public int LogicalPageNumber { get; private set; }

        public int EstimatedPageCount { get; private set; }

        /// <summary>The first record on the report page being laid out.</summary>
        public object CurrentPageDataContext { get; private set; }

        internal void SetPage(int page, double offset, int pageCount)
        {
            LogicalPageNumber = page;
            EstimatedPageCount = Math.Max(1, pageCount);
            CurrentPageDataContext = null;
            double best = double.MaxValue;
            foreach (var p in _presenters)
            {
                if (!p.Value.IsVisible)
                    continue;
                double top = p.Value.TranslatePoint(new Point(0, 0), this).Y;
                if (top >= offset && top < best)
                {
                    best = top;
                    CurrentPageDataContext = p.Key;
                }
            }
        }
    }

    /// <summary>The data grid.</summary>
    public class XamDataGrid : DataPresenterBase
    {
    }

    /// <summary>The commands a presenter carries out through ExecuteCommand.</summary>
    public static class DataPresenterCommands
    {
        public static readonly RoutedCommand CellAbove = new RoutedCommand("CellAbove", typeof(DataPresenterCommands));
        public static readonly RoutedCommand CellBelow = new RoutedCommand("CellBelow", typeof(DataPresenterCommands));
        public static readonly RoutedCommand CellFirstInRecord = new RoutedCommand("CellFirstInRecord", typeof(DataPresenterCommands));
        public static readonly RoutedCommand RecordAbove = new RoutedCommand("RecordAbove", typeof(DataPresenterCommands));
        public static readonly RoutedCommand RecordBelow = new RoutedCommand("RecordBelow", typeof(DataPresenterCommands));
        public static readonly RoutedCommand StartEditMode = new RoutedCommand("StartEditMode", typeof(DataPresenterCommands));
        public static readonly RoutedCommand EndEditModeAndAcceptChanges = new RoutedCommand("EndEditModeAndAcceptChanges", typeof(DataPresenterCommands));
        public static readonly RoutedCommand EndEditModeAndCommitRecord = new RoutedCommand("EndEditModeAndCommitRecord", typeof(DataPresenterCommands));
        public static readonly RoutedCommand EndEditModeAndDiscardChanges = new RoutedCommand("EndEditModeAndDiscardChanges", typeof(DataPresenterCommands));
    }
}
