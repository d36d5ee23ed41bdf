using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 레코드 상태: what was done to a row since it was loaded, numbered in the order of
    /// JALDETRODataGridUtil's state arrays (Unchanged, Modified, Deleted, Added). The callers name
    /// the same states in several ways (Unchanged/UnChanged/Normal, Updated/Modified,
    /// Added/NewAdded/New/InsertedByUser).
    /// </summary>
    public enum RecordState
    {
        Unchanged = 0,
        UnChanged = Unchanged,
        Normal = Unchanged,
        Modified = 1,
        Updated = Modified,
        Deleted = 2,
        Added = 3,
        NewAdded = Added,
        New = Added,
        InsertedByUser = Added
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
    /// Each record gets an unchanged, unchecked tag when it is made. A layout whose
    /// JALDETROFieldLayout.HasCheckBox is set has the check column "checkSelected" first: a click
    /// on a record's box checks it (its tag and CheckedItems), the box in the column's header is
    /// AllItemIsSelected and checks or unchecks every record whose box is enabled.
    /// </summary>
    public class JALDETRODataGrid : DxXamDataGrid
    {
        /// <summary>
        /// The name of the check column.
        /// </summary>
        public const string CheckFieldName = "checkSelected";

        public static readonly DependencyProperty AllItemIsSelectedProperty = DependencyProperty.Register(
            "AllItemIsSelected", typeof(bool), typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((JALDETRODataGrid)d).CheckAll((bool)e.NewValue)));

        public static readonly DependencyProperty ShowControlPanelProperty = DependencyProperty.Register(
            "ShowControlPanel", typeof(bool), typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(false));

        public static readonly DependencyProperty IsCheckedRestoreProperty = DependencyProperty.Register(
            "IsCheckedRestore", typeof(bool), typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        /// <summary>
        /// The tool bar's "default layout" button.
        /// </summary>
        public static readonly RoutedCommand RestoreLayoutCommand = new RoutedCommand("RestoreLayout", typeof(JALDETRODataGrid));

        private readonly ObservableCollection<DataRecord> _checkedItems = new ObservableCollection<DataRecord>();
        private readonly Dictionary<DataRecord, IDictionary<string, object>> _savedRecordData = new Dictionary<DataRecord, IDictionary<string, object>>();

        static JALDETRODataGrid()
        {
            // The records under a tool bar (ShowControlPanel): "keep my layout" and "default layout".
            FrameworkElementFactory keep = new FrameworkElementFactory(typeof(CheckBox));
            keep.SetValue(ContentControl.ContentProperty, "레이아웃 저장");
            keep.SetValue(FrameworkElement.MarginProperty, new Thickness(2));
            keep.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsCheckedRestore") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            FrameworkElementFactory restore = new FrameworkElementFactory(typeof(Button));
            restore.SetValue(ContentControl.ContentProperty, "기본 레이아웃");
            restore.SetValue(FrameworkElement.MarginProperty, new Thickness(2));
            restore.SetValue(ButtonBase.CommandProperty, RestoreLayoutCommand);
            FrameworkElementFactory bar = new FrameworkElementFactory(typeof(StackPanel));
            bar.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            bar.SetValue(DockPanel.DockProperty, Dock.Top);
            bar.SetBinding(VisibilityProperty, new Binding("ShowControlPanel") { RelativeSource = RelativeSource.TemplatedParent, Converter = new BooleanToVisibilityConverter() });
            bar.AppendChild(keep);
            bar.AppendChild(restore);
            FrameworkElementFactory dock = new FrameworkElementFactory(typeof(DockPanel));
            dock.AppendChild(bar);
            dock.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter), "PART_Host"));
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.AppendChild(dock);
            TemplateProperty.OverrideMetadata(typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(new ControlTemplate(typeof(JALDETRODataGrid)) { VisualTree = border }));
        }

        public JALDETRODataGrid()
        {
            InitializeRecord += (s, e) =>
            {
                if (e.Record.Tag == null)
                    e.Record.Tag = new AdditionalDataRecordProperties(RecordState.Unchanged, false);
            };
            AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnCheckBoxClick));
            CommandBindings.Add(new CommandBinding(RestoreLayoutCommand, (s, e) => RestoreDefaultLayout()));
            Unloaded += (s, e) => SaveUserLayout();
        }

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
                if (AllItemIsSelected)
                    SetCurrentValue(AllItemIsSelectedProperty, false);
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
        /// A click on a record's check box checks or unchecks the record.
        /// </summary>
        private void OnCheckBoxClick(object sender, RoutedEventArgs e)
        {
            CheckBox box = e.OriginalSource as CheckBox;
            CellValuePresenter cvp = box == null ? null : box.TemplatedParent as CellValuePresenter;
            if (cvp == null || cvp.Field.Name != CheckFieldName)
                return;
            SetChecked(cvp.Record, box.IsChecked == true);
        }

        /// <summary>
        /// Checks or unchecks every record of the check column whose box is not disabled
        /// (its cell's Tag false).
        /// </summary>
        private void CheckAll(bool check)
        {
            foreach (DataRecord record in DataRecords(Records).ToList())
            {
                if (record.FieldLayout.Fields.IndexOf(CheckFieldName) < 0 || false.Equals(record.Cells[CheckFieldName].Tag))
                    continue;
                SetChecked(record, check);
            }
        }

        /// <summary>
        /// The record's tag keeps its state and takes the check; CheckedItems gains or loses it.
        /// </summary>
        private void SetChecked(DataRecord record, bool check)
        {
            AdditionalDataRecordProperties old = record.Tag as AdditionalDataRecordProperties;
            record.Tag = new AdditionalDataRecordProperties(old != null ? old.RecordState : RecordState.Unchanged, check);
            if (!check)
                _checkedItems.Remove(record);
            else if (!_checkedItems.Contains(record))
                _checkedItems.Add(record);
        }

        private static IEnumerable<DataRecord> DataRecords(IEnumerable<Record> records)
        {
            foreach (Record r in records)
            {
                if (r is DataRecord)
                    yield return (DataRecord)r;
                else if (r is GroupByRecord)
                    foreach (DataRecord d in DataRecords(((GroupByRecord)r).ChildRecords))
                        yield return d;
            }
        }

        /// <summary>
        /// A new check column: each cell a check box showing its record's check, the header a
        /// check box bound to the grid's AllItemIsSelected.
        /// </summary>
        internal static Field NewCheckField()
        {
            FrameworkElementFactory cellBox = new FrameworkElementFactory(typeof(CheckBox));
            cellBox.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            cellBox.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            cellBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("Cell.Record.Tag.IsChecked") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.OneWay });
            Style cellStyle = new Style(typeof(CellValuePresenter));
            cellStyle.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(CellValuePresenter)) { VisualTree = cellBox }));

            FrameworkElementFactory headerBox = new FrameworkElementFactory(typeof(CheckBox));
            headerBox.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            headerBox.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            headerBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding("AllItemIsSelected") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(JALDETRODataGrid), 1), Mode = BindingMode.TwoWay });
            Style labelStyle = new Style(typeof(LabelPresenter));
            labelStyle.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(LabelPresenter)) { VisualTree = headerBox }));

            Field field = new Field { Name = CheckFieldName, Label = string.Empty, DataType = typeof(bool), Width = new FieldLength(24) };
            field.Settings.CellValuePresenterStyle = cellStyle;
            field.Settings.LabelPresenterStyle = labelStyle;
            return field;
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
        /// The file the user's layout is kept in (view code and grid name).
        /// </summary>
        public string LayoutFileName { get; set; }

        /// <summary>
        /// Whether the user's layout is kept: checked when one was loaded; the grid then writes its
        /// layout to LayoutFileName when it is unloaded.
        /// </summary>
        public bool IsCheckedRestore
        {
            get { return (bool)GetValue(IsCheckedRestoreProperty); }
            set { SetValue(IsCheckedRestoreProperty, value); }
        }

        private void SaveUserLayout()
        {
            if (!UseLayoutRestore || !IsCheckedRestore || string.IsNullOrEmpty(LayoutFileName))
                return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LayoutFileName));
                using (FileStream file = new FileStream(LayoutFileName, FileMode.Create, FileAccess.Write))
                    SaveCustomizations(file);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Goes back to the default layout (GridLayoutData) and drops the user's saved one.
        /// </summary>
        public void RestoreDefaultLayout()
        {
            if (GridLayoutData == null)
                return;
            ClearCustomizations(CustomizationType.All);
            using (MemoryStream data = new MemoryStream(GridLayoutData))
                LoadCustomizations(data);
            IsCheckedRestore = false;
            if (!string.IsNullOrEmpty(LayoutFileName) && File.Exists(LayoutFileName))
                File.Delete(LayoutFileName);
        }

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

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Whether a field layout shows the record check box column ("checkSelected").
    /// </summary>
    public enum HasCheckBoxOption
    {
        None,
        CheckBox
    }

    /// <summary>
    /// Settings a JALDETRO grid keeps on its field layouts.
    /// </summary>
    public static class JALDETROFieldLayout
    {
        /// <summary>
        /// The layout's HasCheckBoxOption; None unless the layout sets it. Setting it puts the
        /// check column first in the layout's fields, setting None again takes it out.
        /// </summary>
        public static readonly DependencyProperty HasCheckBoxProperty = DependencyProperty.RegisterAttached(
            "HasCheckBox", typeof(HasCheckBoxOption), typeof(JALDETROFieldLayout), new PropertyMetadata(HasCheckBoxOption.None, OnHasCheckBoxChanged));

        public static HasCheckBoxOption GetHasCheckBox(FieldLayout layout)
        {
            return (HasCheckBoxOption)layout.GetValue(HasCheckBoxProperty);
        }

        public static void SetHasCheckBox(FieldLayout layout, HasCheckBoxOption value)
        {
            layout.SetValue(HasCheckBoxProperty, value);
        }

        private static void OnHasCheckBoxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FieldLayout layout = d as FieldLayout;
            if (layout == null) return;
            int at = layout.Fields.IndexOf(UI.Controls.JALDETRODataGrid.CheckFieldName);
            if ((HasCheckBoxOption)e.NewValue != HasCheckBoxOption.None && at < 0)
                layout.Fields.Insert(0, UI.Controls.JALDETRODataGrid.NewCheckField());
            else if ((HasCheckBoxOption)e.NewValue == HasCheckBoxOption.None && at >= 0)
                layout.Fields.RemoveAt(at);
        }
    }
}
