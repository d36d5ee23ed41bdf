using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 레코드 상태: what was done to a row since it was loaded. The callers name the same states in
    /// several ways (Unchanged/UnChanged/Normal, Added/NewAdded/New/InsertedByUser, Updated/Modified).
    /// </summary>
    public enum RecordState
    {
        Unchanged = 0,
        UnChanged = Unchanged,
        Normal = Unchanged,
        Added = 1,
        NewAdded = Added,
        New = Added,
        InsertedByUser = Added,
        Updated = 2,
        Modified = Updated,
        Deleted = 3
    }

    /// <summary>
    /// What the grid keeps in a record's Tag: its state and whether its check box is checked.
    /// </summary>
    public class AdditionalDataRecordProperties
    {
        public AdditionalDataRecordProperties(RecordState recordState, bool isChecked)
        {
            RecordState = recordState;
            IsChecked = isChecked;
        }

        public RecordState RecordState { get; set; }

        public bool IsChecked { get; set; }

        /// <summary>
        /// The state a record that was edited takes: one with no state, or an unchanged one,
        /// becomes Updated; an added, updated or deleted one keeps its state.
        /// </summary>
        public static RecordState StateAfterEdit(object recordTag)
        {
            AdditionalDataRecordProperties p = recordTag as AdditionalDataRecordProperties;
            if (p == null || p.RecordState == RecordState.Unchanged)
                return RecordState.Updated;
            return p.RecordState;
        }
    }

    /// <summary>
    /// The grid with record-state tracking: with AllowRecordStateTraking, a record whose cell
    /// value an edit changed is marked Updated (an added or deleted one keeps its state).
    /// </summary>
    public class DxXamDataGrid : XamDataGrid
    {
        public static readonly DependencyProperty AllowRecordStateTrakingProperty = DependencyProperty.Register(
            "AllowRecordStateTraking", typeof(bool), typeof(DxXamDataGrid), new FrameworkPropertyMetadata(false));

        private object _valueBeforeEdit;

        public DxXamDataGrid()
        {
            EditModeStarting += (s, e) => _valueBeforeEdit = e.Cell != null ? e.Cell.Value : null;
            EditModeEnded += DxXamDataGrid_EditModeEnded;
        }

        public bool AllowRecordStateTraking
        {
            get { return (bool)GetValue(AllowRecordStateTrakingProperty); }
            set { SetValue(AllowRecordStateTrakingProperty, value); }
        }

        private void DxXamDataGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            if (!AllowRecordStateTraking || e.Cell == null || e.Cell.Record == null || e.Cell.Record.Index < 0)
                return;
            if (object.Equals(_valueBeforeEdit, e.Cell.Value))
                return;
            DataRecord record = e.Cell.Record;
            RecordState state = AdditionalDataRecordProperties.StateAfterEdit(record.Tag);
            AdditionalDataRecordProperties old = record.Tag as AdditionalDataRecordProperties;
            if (old == null || old.RecordState != state)
                record.Tag = new AdditionalDataRecordProperties(state, old != null && old.IsChecked);
        }
    }

    /// <summary>
    /// The framework's data grid: ItemsSource, the checked records, paging and the saved layout.
    /// </summary>
    public class JALDETRODataGrid : DxXamDataGrid
    {
        public static readonly DependencyProperty AllItemIsSelectedProperty = DependencyProperty.Register(
            "AllItemIsSelected", typeof(bool), typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ShowControlPanelProperty = DependencyProperty.Register(
            "ShowControlPanel", typeof(bool), typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(false));

        private readonly ObservableCollection<DataRecord> _checkedItems = new ObservableCollection<DataRecord>();
        private readonly Dictionary<DataRecord, IDictionary<string, object>> _savedRecordData = new Dictionary<DataRecord, IDictionary<string, object>>();

        /// <summary>
        /// The rows shown (the presenter's data source).
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return DataSource; }
            set
            {
                _checkedItems.Clear();
                _savedRecordData.Clear();
                DataSource = value;
            }
        }

        /// <summary>
        /// The records whose check box is checked, in the order they were checked.
        /// </summary>
        public ObservableCollection<DataRecord> CheckedItems
        {
            get { return _checkedItems; }
        }

        /// <summary>
        /// Whether the "select all" box of the check column is checked.
        /// </summary>
        public bool AllItemIsSelected
        {
            get { return (bool)GetValue(AllItemIsSelectedProperty); }
            set { SetValue(AllItemIsSelectedProperty, value); }
        }

        /// <summary>
        /// Keeps the cell values a record has now (before it is marked deleted), see GetSavedRecordData.
        /// </summary>
        public void SaveRecordData(DataRecord record)
        {
            if (record == null) return;
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (Cell cell in record.Cells)
                values[cell.Field.Name] = cell.Value;
            _savedRecordData[record] = values;
        }

        /// <summary>
        /// The values SaveRecordData kept for the record; null when none were kept.
        /// </summary>
        public IDictionary<string, object> GetSavedRecordData(DataRecord record)
        {
            IDictionary<string, object> values;
            return record != null && _savedRecordData.TryGetValue(record, out values) ? values : null;
        }

        #region Paging
        /// <summary>
        /// Whether the rows are fetched page by page (set by InitializePaging).
        /// </summary>
        public bool IsPaging { get; set; }

        public int PageSize { get; set; }

        /// <summary>
        /// The page shown, from 1.
        /// </summary>
        public int SelectedPageIndex { get; set; }

        public int TotalRowCount { get; set; }

        /// <summary>
        /// The number of pages the rows fill.
        /// </summary>
        public int PageCount
        {
            get { return PageSize <= 0 ? 0 : (TotalRowCount + PageSize - 1) / PageSize; }
        }

        public void InitializePaging(int pageSize, int totalRowCount, int selectedPageIndex)
        {
            PageSize = pageSize;
            TotalRowCount = totalRowCount;
            SelectedPageIndex = selectedPageIndex < 1 ? 1 : selectedPageIndex;
            IsPaging = true;
        }
        #endregion

        #region Layout
        /// <summary>
        /// The grid's default layout (SaveCustomizations) kept before a user layout is loaded.
        /// </summary>
        public byte[] GridLayoutData { get; set; }

        /// <summary>
        /// Whether the user's saved layout is restored when the view opens.
        /// </summary>
        public bool UseLayoutRestore { get; set; }

        /// <summary>
        /// Whether a user layout was loaded (its checked state is to be restored).
        /// </summary>
        public bool IsCheckedRestore { get; set; }

        /// <summary>
        /// Whether the grid's tool bar (layout restore, field chooser) is shown.
        /// </summary>
        public bool ShowControlPanel
        {
            get { return (bool)GetValue(ShowControlPanelProperty); }
            set { SetValue(ShowControlPanelProperty, value); }
        }
        #endregion
    }

    public delegate void RequestAdorningEditorRoutedEventHandler(object sender, RequestAdorningEditorRoutedEventArgs e);

    /// <summary>
    /// Raised on a grid with adorning editors when a cell starts editing: a handler puts the
    /// editor to show over the cell in AdorningEditor.
    /// </summary>
    public class RequestAdorningEditorRoutedEventArgs : RoutedEventArgs
    {
        public RequestAdorningEditorRoutedEventArgs(RoutedEvent routedEvent, object source, Cell adornedCell)
            : base(routedEvent, source)
        {
            AdornedCell = adornedCell;
        }

        public Cell AdornedCell { get; private set; }

        public FrameworkElement AdorningEditor { get; set; }

        protected override void InvokeEventHandler(Delegate genericHandler, object genericTarget)
        {
            ((RequestAdorningEditorRoutedEventHandler)genericHandler)(genericTarget, this);
        }
    }

    /// <summary>
    /// Adorning editors on a grid: an editor (a search box) drawn over the cell being edited in
    /// place of the cell's own editor. SetDisplayAdorningEditors(grid, true) turns them on; the
    /// grid then raises RequestAdorningEditor for each cell that starts editing, and the editor a
    /// handler returns is laid over the cell (an AdornerControlBase is loaded with the row's values
    /// first, and is not shown where it says the cell is disabled).
    /// </summary>
    public static class JALDETRODataGridBehavior
    {
        public static readonly DependencyProperty DisplayAdorningEditorsProperty = DependencyProperty.RegisterAttached(
            "DisplayAdorningEditors", typeof(bool), typeof(JALDETRODataGridBehavior), new PropertyMetadata(false, OnDisplayAdorningEditorsChanged));

        public static readonly RoutedEvent RequestAdorningEditorEvent = EventManager.RegisterRoutedEvent(
            "RequestAdorningEditor", RoutingStrategy.Bubble, typeof(RequestAdorningEditorRoutedEventHandler), typeof(JALDETRODataGridBehavior));

        private static readonly DependencyProperty CurrentAdornerProperty = DependencyProperty.RegisterAttached(
            "CurrentAdorner", typeof(EditorAdorner), typeof(JALDETRODataGridBehavior), new PropertyMetadata(null));

        public static bool GetDisplayAdorningEditors(DependencyObject grid)
        {
            return (bool)grid.GetValue(DisplayAdorningEditorsProperty);
        }

        public static void SetDisplayAdorningEditors(DependencyObject grid, bool value)
        {
            grid.SetValue(DisplayAdorningEditorsProperty, value);
        }

        public static void AddRequestAdorningEditorHandler(DependencyObject grid, RequestAdorningEditorRoutedEventHandler handler)
        {
            UIElement element = grid as UIElement;
            if (element != null) element.AddHandler(RequestAdorningEditorEvent, handler);
        }

        public static void RemoveRequestAdorningEditorHandler(DependencyObject grid, RequestAdorningEditorRoutedEventHandler handler)
        {
            UIElement element = grid as UIElement;
            if (element != null) element.RemoveHandler(RequestAdorningEditorEvent, handler);
        }

        private static void OnDisplayAdorningEditorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataPresenterBase grid = d as DataPresenterBase;
            if (grid == null) return;
            if ((bool)e.NewValue)
                grid.EditModeStarting += Grid_EditModeStarting;
            else
            {
                grid.EditModeStarting -= Grid_EditModeStarting;
                RemoveAdorner(grid);
            }
        }

        private static void Grid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            DataPresenterBase grid = (DataPresenterBase)sender;
            RemoveAdorner(grid);
            if (e.Cell == null) return;

            RequestAdorningEditorRoutedEventArgs args = new RequestAdorningEditorRoutedEventArgs(RequestAdorningEditorEvent, grid, e.Cell);
            grid.RaiseEvent(args);
            FrameworkElement editor = args.AdorningEditor;
            if (editor == null) return;

            AdornerControlBase adornerControl = editor as AdornerControlBase;
            if (adornerControl != null)
            {
                if (!adornerControl.GetCellEnabled(e.Cell)) return;
                adornerControl._adornedCell = e.Cell;
            }

            CellValuePresenter presenter = CellValuePresenter.FromCell(e.Cell);
            AdornerLayer layer = presenter != null ? AdornerLayer.GetAdornerLayer(presenter) : null;
            if (layer == null) return;

            EditorAdorner adorner = new EditorAdorner(presenter, editor);
            layer.Add(adorner);
            grid.SetValue(CurrentAdornerProperty, adorner);
            editor.Visibility = Visibility.Visible;
            if (adornerControl != null)
            {
                adornerControl.SetAdornerWidth(e.Cell);
                adornerControl.GetValues();
            }
            else
            {
                editor.Focus();
            }
        }

        private static void RemoveAdorner(DataPresenterBase grid)
        {
            EditorAdorner current = (EditorAdorner)grid.GetValue(CurrentAdornerProperty);
            if (current == null) return;
            grid.ClearValue(CurrentAdornerProperty);
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(current.AdornedElement);
            if (layer != null) layer.Remove(current);
            current.Detach();
        }

        /// <summary>
        /// Holds the editor over the cell presenter, at least as wide and high as the cell.
        /// </summary>
        private sealed class EditorAdorner : Adorner
        {
            private readonly VisualCollection _visuals;
            private FrameworkElement _editor;

            internal EditorAdorner(UIElement adornedElement, FrameworkElement editor) : base(adornedElement)
            {
                _visuals = new VisualCollection(this);
                _editor = editor;
                DependencyObject oldParent = VisualTreeHelper.GetParent(editor);
                Visual oldVisualParent = oldParent as Visual;
                if (oldVisualParent is EditorAdorner) ((EditorAdorner)oldVisualParent).Detach();
                _visuals.Add(editor);
            }

            internal void Detach()
            {
                if (_editor != null)
                {
                    _visuals.Remove(_editor);
                    _editor = null;
                }
            }

            protected override int VisualChildrenCount { get { return _visuals.Count; } }

            protected override Visual GetVisualChild(int index) { return _visuals[index]; }

            protected override Size MeasureOverride(Size constraint)
            {
                if (_editor == null) return new Size();
                _editor.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                Size cell = AdornedElement.RenderSize;
                return new Size(Math.Max(cell.Width, _editor.DesiredSize.Width), Math.Max(cell.Height, _editor.DesiredSize.Height));
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                if (_editor != null)
                    _editor.Arrange(new Rect(new Point(0, 0), finalSize));
                return finalSize;
            }
        }
    }
}
