/*
 * Imitates the Infragistics data presenter's record tree in this stub: data, group,
 * expandable-field and summary records sit in collections ordered by position, and each record
 * finds its manager, layout and data list by walking up through its parent collection. A data
 * record's expandable-field children and a collection's summary row are built only when first
 * read. Cell values are read and written through the data item's property descriptors, and a field
 * with no matching property keeps its value in the record's own dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Infragistics.Windows.DataPresenter
{
    public enum RecordType
    {
        DataRecord,
        GroupByField,
        ExpandableFieldRecord,
        SummaryRecord
    }

    /// <summary>A row of a presenter: a data item, a group, an expandable child list or a summary row.</summary>
    public abstract class Record : INotifyPropertyChanged
    {
        private bool _isExpanded;
        // Kept as a number so the record engine loads without the WPF assemblies.
        private int _visibility;

        internal Record(FieldLayout layout)
        {
            FieldLayout = layout;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public FieldLayout FieldLayout { get; internal set; }

        public RecordCollectionBase ParentCollection { get; internal set; }

        public Record ParentRecord
        {
            get { return ParentCollection == null ? null : ParentCollection.ParentRecord; }
        }

        public DataRecord ParentDataRecord
        {
            get
            {
                for (Record r = ParentRecord; r != null; r = r.ParentRecord)
                {
                    if (r is DataRecord dr)
                        return dr;
                }
                return null;
            }
        }

        public DataPresenterBase DataPresenter
        {
            get { return Manager == null ? null : Manager.Owner as DataPresenterBase; }
        }

        internal RecordEngine Manager
        {
            get { return ParentCollection == null ? null : ParentCollection.Manager; }
        }

        /// <summary>The manager of the data list this record's item is in.</summary>
        public RecordManager RecordManager
        {
            get { return ParentCollection == null ? null : ParentCollection.ParentRecordManager; }
        }

        /// <summary>Position in the parent collection.</summary>
        public int Index
        {
            get { return ParentCollection == null ? -1 : ParentCollection.IndexOf(this); }
        }

        private object _tag;

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; OnPropertyChanged("Tag"); Manager?.OnRecordTagChanged(); }
        }

        public abstract RecordType RecordType { get; }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (_isExpanded == value)
                    return;
                _isExpanded = value;
                OnPropertyChanged("IsExpanded");
                Manager?.OnViewChanged();
            }
        }

        public virtual bool HasChildren
        {
            get { return false; }
        }

        /// <summary>How many records stand above this one.</summary>
        public int NestingDepth
        {
            get
            {
                int depth = 0;
                for (Record r = ParentRecord; r != null; r = r.ParentRecord)
                    depth++;
                return depth;
            }
        }

        /// <summary>The outermost group record this record is in, or null.</summary>
        public GroupByRecord TopLevelGroup
        {
            get
            {
                GroupByRecord top = null;
                for (Record r = this; r != null; r = r.ParentRecord)
                {
                    if (r is GroupByRecord g)
                        top = g;
                }
                return top;
            }
        }

        /// <summary>The child records the presenter shows, with the summary row when the layout has summaries.</summary>
        public ViewableRecordCollection ViewableChildRecords
        {
            get
            {
                RecordCollectionBase children = ChildCollection;
                return children == null ? new ViewableRecordCollection(new Record[0]) : children.ViewableRecords;
            }
        }

        internal virtual RecordCollectionBase ChildCollection
        {
            get { return null; }
        }

        public Visibility Visibility
        {
            get { return (Visibility)_visibility; }
            set
            {
                _visibility = (int)value;
                OnPropertyChanged("Visibility");
                Manager?.OnViewChanged();
            }
        }

        internal bool IsHidden
        {
            get { return _visibility != 0; }
        }

        public bool IsSelected
        {
            get { return Manager != null && Manager.SelectedRecords.Contains(this); }
            set { Manager?.Select(this, value); }
        }

        public bool IsActive
        {
            get { return Manager != null && Manager.ActiveRecord == this; }
            set
            {
                if (Manager == null)
                    return;
                if (value)
                    Manager.ActiveRecord = this;
                else if (Manager.ActiveRecord == this)
                    Manager.ActiveRecord = null;
            }
        }

        internal IEnumerable<Record> DescendantsAndSelf()
        {
            yield return this;
            RecordCollectionBase children = ChildCollection;
            if (children != null)
            {
                foreach (Record r in children.Descendants())
                    yield return r;
            }
        }

        protected internal void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>The record of one data item, with its cells.</summary>
    public class DataRecord : Record
    {
        private CellCollection _cells;
        private ExpandableFieldRecordCollection _childRecords;
        internal readonly Dictionary<Field, object> _unboundValues = new Dictionary<Field, object>(IdentityComparer<Field>.Instance);

        internal DataRecord(FieldLayout layout, object dataItem) : base(layout)
        {
            DataItem = dataItem;
        }

        public object DataItem { get; private set; }

        public override RecordType RecordType
        {
            get { return RecordType.DataRecord; }
        }

        public CellCollection Cells
        {
            get { return _cells ?? (_cells = new CellCollection(this)); }
        }

        /// <summary>One record per expandable field (a list property of the item), each holding that list's records.</summary>
        public ExpandableFieldRecordCollection ChildRecords
        {
            get
            {
                if (_childRecords == null)
                {
                    _childRecords = new ExpandableFieldRecordCollection(this);
                    foreach (Field expandable in FieldLayout.Fields.Where(f => f.IsExpandableResolved).ToList())
                        _childRecords.AddRecord(new ExpandableFieldRecord(this, expandable));
                }
                return _childRecords;
            }
        }

        internal override RecordCollectionBase ChildCollection
        {
            get { return ChildRecords; }
        }

        public override bool HasChildren
        {
            get { return ChildRecords.Any(r => r.HasChildren); }
        }

        /// <summary>False: the presenter filters no records out.</summary>
        public bool? IsFilteredOut
        {
            // In Infragistics this follows the record filters and can be true or null, but this
            // stub returns false for every record, so a summary counts every data record of its
            // layout.
            get { return false; }
        }

        internal object GetCellValue(Field field)
        {
            if (field == null)
                throw new ArgumentNullException("field");
            PropertyDescriptor pd = Property(field);
            if (pd == null)
            {
                object v;
                return _unboundValues.TryGetValue(field, out v) ? v : null;
            }
            return DataItem == null ? null : pd.GetValue(DataItem);
        }

        internal void SetCellValue(Field field, object value)
        {
            PropertyDescriptor pd = Property(field);
            if (pd == null)
                _unboundValues[field] = value;
            else
                pd.SetValue(DataItem, ConvertTo(value, pd.PropertyType));
            Cells[field].OnValueChanged();
            Manager?.OnValuesChanged();
        }

        /// <summary>The cell's value as text, formatted by the field's editor format when one is set.</summary>
        public string GetCellText(Field field)
        {
            object value = GetCellValue(field);
            if (value == null || value is DBNull)
                return string.Empty;
            string format = field.Resolve(s => Editors.ValueEditor.FormatFromStyle(s.EditorStyle));
            if (!string.IsNullOrEmpty(format) && value is IFormattable formattable)
                return formattable.ToString(format, System.Globalization.CultureInfo.CurrentCulture);
            return value.ToString();
        }

        private PropertyDescriptor Property(Field field)
        {
            if (DataItem == null || string.IsNullOrEmpty(field.Name))
                return null;
            return TypeDescriptor.GetProperties(DataItem).Find(field.Name, false);
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && s.Length == 0 && target != typeof(string))
                return Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(target);
            if (target.IsEnum)
                return Enum.Parse(target, value.ToString());
            return System.Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    /// <summary>A group of records that share one value of a grouped field.</summary>
    public class GroupByRecord : Record
    {
        private string _description;

        internal GroupByRecord(FieldLayout layout, Field groupByField, object value) : base(layout)
        {
            GroupByField = groupByField;
            Value = value;
            ChildRecords = new RecordCollection(null, this, layout);
        }

        internal Field GroupByField { get; private set; }

        public object Value { get; private set; }

        public RecordCollection ChildRecords { get; private set; }

        public override RecordType RecordType
        {
            get { return RecordType.GroupByField; }
        }

        internal override RecordCollectionBase ChildCollection
        {
            get { return ChildRecords; }
        }

        public override bool HasChildren
        {
            get { return ChildRecords.Count > 0; }
        }

        /// <summary>The group row's text: set by the caller, else "value (count)".</summary>
        public string Description
        {
            get { return _description ?? string.Format("{0} ({1})", Value, ChildRecords.Count); }
            set { _description = value; OnPropertyChanged("Description"); }
        }
    }

    /// <summary>The child list that one expandable field of a data record holds.</summary>
    public class ExpandableFieldRecord : Record
    {
        private RecordCollection _childRecords;

        internal ExpandableFieldRecord(DataRecord parent, Field field) : base(parent.FieldLayout)
        {
            ParentDataRecordOwner = parent;
            Field = field;
        }

        private DataRecord ParentDataRecordOwner { get; set; }

        public Field Field { get; private set; }

        public override RecordType RecordType
        {
            get { return RecordType.ExpandableFieldRecord; }
        }

        public RecordCollection ChildRecords
        {
            get
            {
                if (_childRecords == null)
                {
                    _childRecords = new RecordCollection(ParentDataRecordOwner.Manager, this, null);
                    var items = ParentDataRecordOwner.GetCellValue(Field) as IEnumerable;
                    _childRecords.ParentRecordManager = new RecordManager(items, _childRecords);
                    if (items != null && ParentDataRecordOwner.Manager != null)
                        ParentDataRecordOwner.Manager.Fill(_childRecords, items);
                }
                return _childRecords;
            }
        }

        internal override RecordCollectionBase ChildCollection
        {
            get { return ChildRecords; }
        }

        public override bool HasChildren
        {
            get { return ChildRecords.Count > 0; }
        }
    }

    /// <summary>The row that shows the summary results of a record collection.</summary>
    public class SummaryRecord : Record
    {
        internal SummaryRecord(RecordCollectionBase owner) : base(owner.FieldLayout)
        {
            SummaryResults = owner.SummaryResults;
        }

        public SummaryResultCollection SummaryResults { get; private set; }

        public override RecordType RecordType
        {
            get { return RecordType.SummaryRecord; }
        }
    }

    /// <summary>Records of one level, by position.</summary>
    public abstract class RecordCollectionBase : IEnumerable<Record>
    {
        internal readonly List<Record> _list = new List<Record>();
        private SummaryResultCollection _summaryResults;
        private SummaryRecord _summaryRecord;
        private readonly RecordEngine _manager;

        internal RecordCollectionBase(RecordEngine manager, Record parentRecord, FieldLayout layout)
        {
            _manager = manager;
            ParentRecord = parentRecord;
            _layout = layout;
        }

        internal RecordEngine Manager
        {
            get { return _manager ?? (ParentRecord == null ? null : ParentRecord.Manager); }
        }

        private RecordManager _recordManager;

        /// <summary>The manager of the data list these records come from.</summary>
        public RecordManager ParentRecordManager
        {
            get
            {
                if (_recordManager != null)
                    return _recordManager;
                return ParentRecord == null ? null : ParentRecord.RecordManager;
            }
            internal set { _recordManager = value; }
        }

        public Record ParentRecord { get; private set; }

        public DataRecord ParentDataRecord
        {
            get { return ParentRecord as DataRecord ?? (ParentRecord == null ? null : ParentRecord.ParentDataRecord); }
        }

        private FieldLayout _layout;

        /// <summary>The layout of the records in this collection.</summary>
        public FieldLayout FieldLayout
        {
            get { return _layout ?? (_list.Count > 0 ? _list[0].FieldLayout : null); }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public Record this[int index]
        {
            get { return _list[index]; }
        }

        public int IndexOf(Record record)
        {
            return _list.IndexOf(record);
        }

        /// <summary>One result per summary definition of the layout, calculated over this collection's records.</summary>
        public SummaryResultCollection SummaryResults
        {
            get
            {
                FieldLayout layout = FieldLayout;
                if (_summaryResults == null || _summaryResults.Layout != layout || _summaryResults.Stale)
                    _summaryResults = new SummaryResultCollection(this, layout);
                return _summaryResults;
            }
        }

        /// <summary>The records shown: the visible ones, then the summary row when the layout has summaries to show.</summary>
        public ViewableRecordCollection ViewableRecords
        {
            get
            {
                var list = _list.Where(r => !r.IsHidden).ToList();
                FieldLayout layout = FieldLayout;
                if (layout != null && list.Count > 0 && layout.SummaryDefinitions.Any(d => d.DisplayArea != SummaryDisplayAreas.None))
                {
                    if (_summaryRecord == null || _summaryRecord.SummaryResults != SummaryResults)
                        _summaryRecord = new SummaryRecord(this) { ParentCollection = this };
                    list.Add(_summaryRecord);
                }
                return new ViewableRecordCollection(list);
            }
        }

        internal IEnumerable<Record> Descendants()
        {
            foreach (Record r in _list.ToList())
            {
                foreach (Record d in r.DescendantsAndSelf())
                    yield return d;
            }
        }

        internal void AddRecord(Record record)
        {
            record.ParentCollection = this;
            _list.Add(record);
        }

        internal void Reset(IEnumerable<Record> records)
        {
            _list.Clear();
            foreach (Record r in records)
                AddRecord(r);
        }

        public IEnumerator<Record> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Top-level records, the children of a group, or the items of an expandable field.</summary>
    public class RecordCollection : RecordCollectionBase
    {
        internal RecordCollection(RecordEngine manager, Record parentRecord, FieldLayout layout) : base(manager, parentRecord, layout)
        {
        }
    }

    /// <summary>The expandable-field records of a data record.</summary>
    public class ExpandableFieldRecordCollection : RecordCollectionBase
    {
        internal ExpandableFieldRecordCollection(DataRecord owner) : base(null, owner, owner.FieldLayout)
        {
        }

        public new ExpandableFieldRecord this[int index]
        {
            get { return (ExpandableFieldRecord)_list[index]; }
        }
    }

    /// <summary>The records a presenter shows, in order.</summary>
    public class ViewableRecordCollection : IEnumerable<Record>
    {
        private readonly IList<Record> _list;

        internal ViewableRecordCollection(IList<Record> list)
        {
            _list = list;
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public Record this[int index]
        {
            get { return _list[index]; }
        }

        public IEnumerator<Record> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The records of one data list: the top-level items of a presenter or the items of an expandable field.</summary>
    public class RecordManager
    {
        private readonly RecordCollectionBase _records;

        internal RecordManager(IEnumerable sourceItems, RecordCollectionBase records)
        {
            SourceItems = sourceItems;
            _records = records;
        }

        /// <summary>The data list.</summary>
        public IEnumerable SourceItems { get; internal set; }

        /// <summary>The top-level group records (none when the records are not grouped).</summary>
        public IEnumerable<GroupByRecord> Groups
        {
            get { return _records.OfType<GroupByRecord>().ToList(); }
        }
    }
}
