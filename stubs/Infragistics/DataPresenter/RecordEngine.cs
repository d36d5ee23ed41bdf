using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Builds and keeps the records of a presenter from its data source: one data record per item (kept, with its
    /// Tag, while the item stays), sorted and grouped as the layout's SortedFields say; tracks the active and
    /// selected records and cells. It uses no WPF type, so records and summaries work without the WPF assemblies.
    /// </summary>
    internal sealed class RecordEngine
    {
        private IEnumerable _dataSource;
        private readonly Dictionary<object, DataRecord> _byItem = new Dictionary<object, DataRecord>(ReferenceComparer.Instance);
        private Record _activeRecord;
        private Cell _activeCell;
        private bool _rebuilding;

        internal RecordEngine(object owner)
        {
            Owner = owner;
            FieldLayouts = new FieldLayoutCollection(this);
            Records = new RecordCollection(this, null, null);
            Records.ParentRecordManager = new RecordManager(null, Records);
            SelectedRecords = new List<Record>();
            SelectedCells = new List<Cell>();
        }

        internal object Owner { get; private set; }

        internal FieldLayoutCollection FieldLayouts { get; private set; }

        internal RecordCollection Records { get; private set; }

        internal FieldLayoutSettings LayoutSettings { get; set; }

        internal FieldSettings FieldSettings { get; set; }

        /// <summary>Goes up on every change of records or values; summary results calculated before are then stale.</summary>
        internal int Version { get; private set; }

        internal List<Record> SelectedRecords { get; private set; }

        internal List<Cell> SelectedCells { get; private set; }

        /// <summary>Raised when the shown records or their order change.</summary>
        internal event EventHandler ViewChanged;

        /// <summary>Raised when values change (summaries go stale).</summary>
        internal event EventHandler ValuesChanged;

        internal event EventHandler ActiveChanged;

        internal event EventHandler SelectionChanged;

        /// <summary>Raised for each data record made.</summary>
        internal event Action<Record> RecordInitialized;

        internal IEnumerable DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_dataSource is INotifyCollectionChanged oldList)
                    oldList.CollectionChanged -= OnSourceChanged;
                else if (_dataSource is IBindingList oldBindingList)
                    oldBindingList.ListChanged -= OnSourceListChanged;
                _dataSource = value;
                Records.ParentRecordManager.SourceItems = value;
                if (_dataSource is INotifyCollectionChanged newList)
                    newList.CollectionChanged += OnSourceChanged;
                else if (_dataSource is IBindingList newBindingList)
                    newBindingList.ListChanged += OnSourceListChanged;
                _byItem.Clear();
                _activeRecord = null;
                _activeCell = null;
                SelectedRecords.Clear();
                SelectedCells.Clear();
                Rebuild();
            }
        }

        internal Record ActiveRecord
        {
            get { return _activeRecord; }
            set
            {
                if (_activeRecord == value)
                    return;
                _activeRecord = value;
                if (_activeCell != null && _activeCell.Record != value)
                    _activeCell = null;
                ActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal Cell ActiveCell
        {
            get { return _activeCell; }
            set
            {
                if (_activeCell == value)
                    return;
                _activeCell = value;
                if (value != null)
                    _activeRecord = value.Record;
                ActiveChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Select(Record record, bool selected)
        {
            if (selected && !SelectedRecords.Contains(record))
                SelectedRecords.Add(record);
            else if (!selected)
                SelectedRecords.Remove(record);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void Select(Cell cell, bool selected)
        {
            if (selected && !SelectedCells.Contains(cell))
                SelectedCells.Add(cell);
            else if (!selected)
                SelectedCells.Remove(cell);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Makes the records of the items again, keeping the record (and its Tag) of every item still there.</summary>
        internal void Rebuild()
        {
            if (_rebuilding)
                return;
            _rebuilding = true;
            try
            {
                var seen = new HashSet<object>(ReferenceComparer.Instance);
                Fill(Records, _dataSource ?? new object[0], seen);
                foreach (object gone in _byItem.Keys.Where(k => !seen.Contains(k)).ToList())
                {
                    DataRecord record = _byItem[gone];
                    _byItem.Remove(gone);
                    if (record.DataItem is INotifyPropertyChanged npc)
                        npc.PropertyChanged -= OnItemChanged;
                    SelectedRecords.Remove(record);
                    if (_activeRecord == record)
                        _activeRecord = null;
                    if (_activeCell != null && _activeCell.Record == record)
                        _activeCell = null;
                }
            }
            finally
            {
                _rebuilding = false;
            }
            Version++;
            ViewChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void Fill(RecordCollectionBase target, IEnumerable items)
        {
            Fill(target, items, null);
        }

        private void Fill(RecordCollectionBase target, IEnumerable items, HashSet<object> seen)
        {
            var records = new List<DataRecord>();
            foreach (object item in items)
            {
                if (item == null)
                    continue;
                if (seen != null)
                    seen.Add(item);
                DataRecord record;
                if (seen == null || !_byItem.TryGetValue(item, out record))
                {
                    FieldLayout layout = LayoutFor(item);
                    record = new DataRecord(layout, item);
                    if (seen != null)
                    {
                        _byItem[item] = record;
                        if (item is INotifyPropertyChanged npc)
                            npc.PropertyChanged += OnItemChanged;
                    }
                    record.ParentCollection = target;
                    RecordInitialized?.Invoke(record);
                }
                records.Add(record);
            }
            target.Reset(Arrange(target, records));
        }

        /// <summary>Sorts the records by the layout's sorted fields and nests them in group records for the grouped ones.</summary>
        private IEnumerable<Record> Arrange(RecordCollectionBase target, List<DataRecord> records)
        {
            FieldLayout layout = records.Count > 0 ? records[0].FieldLayout : null;
            if (layout == null || layout.SortedFields.Count == 0)
                return records;
            List<FieldSortDescription> sorts = layout.SortedFields.Where(s => s.ResolvedName != null && layout.Fields.IndexOf(s.ResolvedName) >= 0).ToList();
            IEnumerable<DataRecord> sorted = records;
            IOrderedEnumerable<DataRecord> ordered = null;
            foreach (FieldSortDescription s in sorts)
            {
                Field field = layout.Fields[s.ResolvedName];
                IComparer comparer = field.Resolve(fs => fs.SortComparer) ?? Comparer.Default;
                var keyComparer = Comparer<object>.Create((a, b) => CompareValues(comparer, a, b));
                Func<DataRecord, object> key = r => r.GetCellValue(field);
                if (ordered == null)
                    ordered = s.Direction == ListSortDirection.Descending ? sorted.OrderByDescending(key, keyComparer) : sorted.OrderBy(key, keyComparer);
                else
                    ordered = s.Direction == ListSortDirection.Descending ? ordered.ThenByDescending(key, keyComparer) : ordered.ThenBy(key, keyComparer);
            }
            List<DataRecord> list = ordered == null ? records : ordered.ToList();
            List<Field> groupFields = sorts.Where(s => s.IsGroupBy).Select(s => layout.Fields[s.ResolvedName]).ToList();
            return groupFields.Count == 0 ? list.Cast<Record>() : Group(target, layout, list, groupFields, 0);
        }

        private IEnumerable<Record> Group(RecordCollectionBase target, FieldLayout layout, List<DataRecord> records, List<Field> groupFields, int level)
        {
            if (level == groupFields.Count)
                return records;
            Field field = groupFields[level];
            var groups = new List<Record>();
            foreach (var g in records.GroupBy(r => r.GetCellValue(field)))
            {
                var group = new GroupByRecord(layout, field, g.Key) { ParentCollection = target };
                group.ChildRecords.Reset(Group(group.ChildRecords, layout, g.ToList(), groupFields, level + 1));
                groups.Add(group);
            }
            return groups;
        }

        private static int CompareValues(IComparer comparer, object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            return comparer.Compare(a, b);
        }

        private FieldLayout LayoutFor(object item)
        {
            Type type = item.GetType();
            FieldLayout layout = FieldLayouts.ForItemType(type);
            if (layout == null)
            {
                layout = new FieldLayout();
                FieldLayouts.Add(layout);
            }
            if (layout._itemType != type)
                layout.GenerateFields(type, item);
            return layout;
        }

        internal void OnLayoutChanged(FieldLayout layout)
        {
            if (!_rebuilding && _dataSource != null)
                Rebuild();
        }

        internal void OnViewChanged()
        {
            ViewChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnValuesChanged()
        {
            Version++;
            ValuesChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Rebuild();
        }

        /// <summary>A record's Tag changed after the records were made: summaries that read tags (checked rows) are stale.</summary>
        internal void OnRecordTagChanged()
        {
            if (!_rebuilding)
                OnValuesChanged();
        }

        /// <summary>A binding list: an item's own change makes the values stale, any other change the records.</summary>
        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
                OnValuesChanged();
            else
                Rebuild();
        }

        private void OnItemChanged(object sender, PropertyChangedEventArgs e)
        {
            OnValuesChanged();
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            internal static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
