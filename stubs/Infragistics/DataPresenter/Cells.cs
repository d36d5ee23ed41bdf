using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>The value of one field in one data record.</summary>
    public class Cell : INotifyPropertyChanged
    {
        // A Style, kept untyped so the record engine loads without the WPF assemblies.
        private object _editorStyle;

        internal Cell(DataRecord record, Field field)
        {
            Record = record;
            Field = field;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public DataRecord Record { get; private set; }

        public Field Field { get; private set; }

        private object _tag;

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; OnPropertyChanged("Tag"); }
        }

        /// <summary>The data item's property value (or the cell's own value for an unbound field); setting it writes it back.</summary>
        public object Value
        {
            get { return Record.GetCellValue(Field); }
            set { Record.SetCellValue(Field, value); }
        }

        /// <summary>A style for this cell's editor only, ahead of the field's.</summary>
        public Style EditorStyle
        {
            get { return (Style)_editorStyle; }
            set { _editorStyle = value; OnPropertyChanged("EditorStyle"); }
        }

        public bool IsActive
        {
            get { return Record.Manager != null && Record.Manager.ActiveCell == this; }
            set
            {
                RecordEngine m = Record.Manager;
                if (m == null)
                    return;
                if (value)
                    m.ActiveCell = this;
                else if (m.ActiveCell == this)
                    m.ActiveCell = null;
            }
        }

        public bool IsSelected
        {
            get { return Record.Manager != null && Record.Manager.SelectedCells.Contains(this); }
            set { Record.Manager?.Select(this, value); }
        }

        internal void OnValueChanged()
        {
            OnPropertyChanged("Value");
        }

        internal void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>The cells of a data record, one per field, by position, name or field.</summary>
    public class CellCollection : IEnumerable<Cell>
    {
        private readonly DataRecord _record;
        private readonly Dictionary<Field, Cell> _cells = new Dictionary<Field, Cell>(IdentityComparer<Field>.Instance);

        internal CellCollection(DataRecord record)
        {
            _record = record;
        }

        public int Count
        {
            get { return _record.FieldLayout.Fields.Count; }
        }

        public Cell this[int index]
        {
            get { return this[_record.FieldLayout.Fields[index]]; }
        }

        public Cell this[string fieldName]
        {
            get { return this[_record.FieldLayout.Fields[fieldName]]; }
        }

        public Cell this[Field field]
        {
            get
            {
                Cell cell;
                if (!_cells.TryGetValue(field, out cell))
                    _cells[field] = cell = new Cell(_record, field);
                return cell;
            }
        }

        public IEnumerator<Cell> GetEnumerator()
        {
            foreach (Field f in _record.FieldLayout.Fields)
                yield return this[f];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Compares by reference (fields are dependency objects, whose hash codes Mono does not give).</summary>
    internal sealed class IdentityComparer<T> : IEqualityComparer<T> where T : class
    {
        internal static readonly IdentityComparer<T> Instance = new IdentityComparer<T>();

        public bool Equals(T x, T y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(T obj)
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
        }
    }
}
