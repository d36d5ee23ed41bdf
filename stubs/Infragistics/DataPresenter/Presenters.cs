/*
 * Builds each record row, header label and cell from ordinary WPF controls laid out in one Grid
 * per row, unlike Infragistics, which renders these elements through themed control templates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>The list of record rows of a presenter.</summary>
    public class RecordListControl : ItemsControl
    {
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return true;
        }
    }

    /// <summary>The row element of one record.</summary>
    public abstract class RecordPresenter : ContentControl
    {
        internal RecordPresenter(DataPresenterBase owner, Record record)
        {
            Owner = owner;
            Record = record;
            Margin = new Thickness(16 * record.NestingDepth, 0, 0, 0);
            Focusable = false;
        }

        internal DataPresenterBase Owner { get; private set; }

        public Record Record { get; private set; }

        /// <summary>The row element showing the record, or null when the record is not shown.</summary>
        public static RecordPresenter FromRecord(Record record)
        {
            DataPresenterBase owner = record == null ? null : record.DataPresenter;
            return owner == null ? null : owner.PresenterFor(record);
        }

        internal static RecordPresenter Create(DataPresenterBase owner, Record record)
        {
            if (record is DataRecord dr)
                return new DataRecordPresenter(owner, dr);
            if (record is SummaryRecord sr)
                return new SummaryRecordPresenter(owner, sr);
            return new ExpanderRecordPresenter(owner, record);
        }

        internal virtual void UpdateActive()
        {
        }

        /// <summary>Lays elements out as the layout's visible fields: in order, or by Row/Column when those are set.</summary>
        internal static Grid FieldGrid(DataPresenterBase owner, FieldLayout layout, Func<Field, UIElement> make)
        {
            var grid = new Grid();
            List<Field> fields = owner.VisibleFields(layout).ToList();
            bool positioned = layout.Fields.Any(f => f.Row != 0 || f.Column != 0);
            bool fit = owner.AutoFit == true || layout.ResolveSetting(s => s.AutoFitMode) == AutoFitMode.Always;
            int columns = positioned ? (fields.Count == 0 ? 0 : fields.Max(f => f.Column + Math.Max(1, f.ColumnSpan))) : fields.Count;
            for (int c = 0; c < columns; c++)
            {
                Field at = positioned ? fields.FirstOrDefault(f => f.Column == c && f.ColumnSpan <= 1) : fields[c];
                double width = at == null ? FieldLength.DefaultWidth : owner.FieldWidth(at);
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = fit ? new GridLength(width, GridUnitType.Star) : new GridLength(width) });
            }
            int rows = positioned && fields.Count > 0 ? fields.Max(f => f.Row + Math.Max(1, f.RowSpan)) : 1;
            for (int r = 0; r < rows; r++)
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int i = 0; i < fields.Count; i++)
            {
                Field f = fields[i];
                UIElement e = make(f);
                Grid.SetColumn(e, positioned ? f.Column : i);
                Grid.SetRow(e, positioned ? f.Row : 0);
                Grid.SetColumnSpan(e, Math.Max(1, f.ColumnSpan));
                Grid.SetRowSpan(e, Math.Max(1, f.RowSpan));
                grid.Children.Add(e);
            }
            return grid;
        }
    }

    /// <summary>The row of a data record: its cell area.</summary>
    public class DataRecordPresenter : RecordPresenter
    {
        internal DataRecordPresenter(DataPresenterBase owner, DataRecord record) : base(owner, record)
        {
            Style style = record.FieldLayout.ResolveSetting(s => s.DataRecordPresenterStyle);
            if (style != null)
                Style = style;
            CellArea = new DataRecordCellArea(owner, record);
            if (record.HasChildren)
            {
                var toggle = new ToggleButton { Content = "+", Width = 16, IsChecked = record.IsExpanded, Focusable = false };
                toggle.Click += (s, e) => record.IsExpanded = toggle.IsChecked == true;
                var row = new DockPanel();
                DockPanel.SetDock(toggle, Dock.Left);
                row.Children.Add(toggle);
                row.Children.Add(CellArea);
                Content = row;
            }
            else
            {
                Content = CellArea;
            }
        }

        public DataRecord DataRecord
        {
            get { return (DataRecord)Record; }
        }

        internal DataRecordCellArea CellArea { get; private set; }

        internal override void UpdateActive()
        {
            foreach (CellValuePresenter cvp in CellArea.Cells.Values)
                cvp.UpdateActive();
        }
    }

    /// <summary>The cells of a data record row.</summary>
    public class DataRecordCellArea : ContentControl
    {
        internal DataRecordCellArea(DataPresenterBase owner, DataRecord record)
        {
            Focusable = false;
            Cells = new Dictionary<Field, CellValuePresenter>(IdentityComparer<Field>.Instance);
            Style style = record.FieldLayout.ResolveSetting(s => s.DataRecordCellAreaStyle);
            if (style != null)
                Style = style;
            Content = RecordPresenter.FieldGrid(owner, record.FieldLayout, f =>
            {
                var cvp = new CellValuePresenter(owner, record.Cells[f]);
                Cells[f] = cvp;
                return cvp;
            });
        }

        internal Dictionary<Field, CellValuePresenter> Cells { get; private set; }
    }

    /// <summary>A row for a group or an expandable field: a toggle and the description.</summary>
    internal sealed class ExpanderRecordPresenter : RecordPresenter
    {
        internal ExpanderRecordPresenter(DataPresenterBase owner, Record record) : base(owner, record)
        {
            var toggle = new ToggleButton { Content = record.IsExpanded ? "-" : "+", Width = 16, IsChecked = record.IsExpanded, Focusable = false };
            toggle.Click += (s, e) => record.IsExpanded = toggle.IsChecked == true;
            var text = new TextBlock { Margin = new Thickness(4, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
            text.Text = record is GroupByRecord g ? g.Description : Convert.ToString(((ExpandableFieldRecord)record).Field.Label);
            var row = new StackPanel { Orientation = Orientation.Horizontal };
            row.Children.Add(toggle);
            row.Children.Add(text);
            Content = row;
        }
    }

    /// <summary>The row of a summary record: each result under its source field.</summary>
    public class SummaryRecordPresenter : RecordPresenter
    {
        internal SummaryRecordPresenter(DataPresenterBase owner, SummaryRecord record) : base(owner, record)
        {
            Refresh();
        }

        internal void Refresh()
        {
            var record = (SummaryRecord)Record;
            List<SummaryResult> results = record.SummaryResults.Where(r => r.SummaryDefinition.DisplayArea != SummaryDisplayAreas.None).ToList();
            foreach (SummaryResult r in results)
                r.Refresh();
            Content = FieldGrid(Owner, record.FieldLayout, f =>
            {
                var panel = new StackPanel();
                foreach (SummaryResult r in results.Where(r => r.SummaryDefinition.SourceFieldName == f.Name))
                    panel.Children.Add(new SummaryResultPresenter(r));
                return panel;
            });
        }
    }

    /// <summary>Shows one summary result's display text.</summary>
    public class SummaryResultPresenter : ContentControl
    {
        internal SummaryResultPresenter(SummaryResult result)
        {
            SummaryResult = result;
            Focusable = false;
            HorizontalContentAlignment = HorizontalAlignment.Right;
            Content = result.DisplayText;
        }

        public SummaryResult SummaryResult { get; private set; }
    }

    /// <summary>The field labels over the records.</summary>
    public class HeaderPresenter : ContentControl
    {
        internal void Build(DataPresenterBase owner, FieldLayout layout)
        {
            Focusable = false;
            Content = layout == null ? null : RecordPresenter.FieldGrid(owner, layout, f => new Border
            {
                BorderBrush = SystemColors.ControlDarkBrush,
                BorderThickness = new Thickness(0, 0, 1, 1),
                Background = SystemColors.ControlBrush,
                Child = new LabelPresenter(f)
            });
        }
    }

    /// <summary>Shows a field's label in the header, styled by the field's LabelPresenterStyle when one is set.</summary>
    public class LabelPresenter : ContentControl
    {
        /// <summary>
        /// Only shows the label text. Clicking it does not sort, unlike Infragistics, where a label
        /// click sorts by the field by default.
        /// </summary>
        internal LabelPresenter(Field field)
        {
            Field = field;
            Focusable = false;
            Content = new TextBlock { Text = Convert.ToString(field.Label), Margin = new Thickness(3, 2, 3, 2), TextTrimming = TextTrimming.CharacterEllipsis };
            Style style = field.Resolve(s => s.LabelPresenterStyle);
            if (style != null)
                Style = style;
        }

        public Field Field { get; private set; }
    }

    /// <summary>Base of the elements that show something of one field of one record.</summary>
    public abstract class DataItemPresenter : ContentControl
    {
        internal DataItemPresenter(Field field, Record record)
        {
            Field = field;
            Record = record;
        }

        public Field Field { get; private set; }

        public Record Record { get; private set; }
    }

    /// <summary>Shows and edits one cell: hosts the field's editor with the cell's value and writes edits back to the cell.</summary>
    public class CellValuePresenter : DataItemPresenter
    {
        internal static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(CellValuePresenter),
            new FrameworkPropertyMetadata(null, (d, e) => ((CellValuePresenter)d).OnValueChanged(e.NewValue)));

        internal static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(CellValuePresenter),
            new FrameworkPropertyMetadata(false));

        private readonly DataPresenterBase _owner;
        private bool _pushing;

        internal CellValuePresenter(DataPresenterBase owner, Cell cell) : base(cell.Field, cell.Record)
        {
            _owner = owner;
            Cell = cell;
            DataContext = cell.Record;
            BorderBrush = SystemColors.ControlLightBrush;
            BorderThickness = new Thickness(0, 0, 1, 1);
            Focusable = false;
            Style style = cell.Field.Resolve(s => s.CellValuePresenterStyle);
            if (style != null)
                Style = style;
            Editor = CreateEditor(cell);
            Content = Editor;
            Value = cell.Value;
            cell.PropertyChanged += OnCellChanged;
        }

        public Cell Cell { get; private set; }

        public new DataRecord Record
        {
            get { return Cell.Record; }
        }

        /// <summary>The editor in the cell.</summary>
        public ValueEditor Editor { get; private set; }

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { Cell.IsActive = value; }
        }

        /// <summary>The element showing the cell of the record and field, or null when the record is not shown.</summary>
        public static CellValuePresenter FromRecordAndField(DataRecord record, Field field)
        {
            var rp = RecordPresenter.FromRecord(record) as DataRecordPresenter;
            CellValuePresenter cvp = null;
            return rp != null && field != null && rp.CellArea.Cells.TryGetValue(field, out cvp) ? cvp : null;
        }

        public static CellValuePresenter FromCell(Cell cell)
        {
            return cell == null ? null : FromRecordAndField(cell.Record, cell.Field);
        }

        internal void UpdateActive()
        {
            SetValue(IsActiveProperty, Cell.IsActive);
            Background = Cell.IsActive ? SystemColors.HighlightBrush.Clone() : null;
            if (Cell.IsActive)
                Background.Opacity = 0.25;
        }

        private ValueEditor CreateEditor(Cell cell)
        {
            Field field = cell.Field;
            Type type = field.EditorTypeResolved;
            Style style = cell.EditorStyle ?? field.Resolve(s => s.EditorStyle);
            if (style != null && style.TargetType != null && typeof(ValueEditor).IsAssignableFrom(style.TargetType) && type.IsAssignableFrom(style.TargetType))
                type = style.TargetType;
            var editor = (ValueEditor)Activator.CreateInstance(type);
            editor.ValueType = field.EditAsTypeResolved;
            if (style != null && style.TargetType != null && style.TargetType.IsAssignableFrom(type))
                editor.Style = style;
            editor.IsReadOnly = field.Resolve(s => s.AllowEdit) == false;
            editor.BorderThickness = new Thickness(0);
            editor.Background = Brushes.Transparent;
            editor.ValueChanged += (s, e) =>
            {
                if (_pushing)
                    return;
                Value = e;
            };
            editor.EditModeStarting += (s, e) =>
            {
                // A handler cannot stop edit mode here, because these args carry no Cancel. In
                // Infragistics, setting Cancel in an EditModeStarting handler keeps the cell out
                // of edit mode.
                _owner.RaiseEditModeStarting(new EditModeStartingEventArgs(Cell, editor));
                Cell.IsActive = true;
            };
            editor.EditModeEnded += (s, e) =>
            {
                if (e.ChangesAccepted && !Equals(Cell.Value, editor.Value))
                    Cell.Value = editor.Value;
                _owner.RaiseEditModeEnded(new EditModeEndedEventArgs(Cell, editor, e.ChangesAccepted));
            };
            editor.PreviewMouseDown += (s, e) => Cell.IsActive = true;
            return editor;
        }

        private void OnValueChanged(object value)
        {
            if (Editor == null || Equals(Editor.Value, value))
                return;
            _pushing = true;
            try { Editor.Value = value; }
            finally { _pushing = false; }
        }

        private void OnCellChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
                Value = Cell.Value;
            else if (e.PropertyName == "EditorStyle" && Editor != null)
            {
                Style style = Cell.EditorStyle ?? Field.Resolve(s => s.EditorStyle);
                Editor.Style = style != null && style.TargetType != null && style.TargetType.IsInstanceOfType(Editor) ? style : null;
            }
        }
    }
}
