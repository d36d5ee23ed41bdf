using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A summary calculation. For each summary result the presenter calls BeginCalculation once, Aggregate once per
    /// data record of the result's collection (groups are walked down to their data records) with the record's
    /// value of the source field, and EndCalculation, whose return value becomes the result's value.
    /// </summary>
    public abstract class SummaryCalculator
    {
        public abstract void BeginCalculation(SummaryResult summaryResult);

        public abstract void Aggregate(object dataValue, SummaryResult summaryResult, Record record);

        public abstract object EndCalculation(SummaryResult summaryResult);

        /// <summary>
        /// Whether the calculator suits fields of the type: it decides what a summary selection offers, not whether a
        /// summary a caller defined is calculated (callers attach such calculators to fields of any type).
        /// </summary>
        public abstract bool CanProcessDataType(Type dataType);

        public abstract string Name { get; }

        public abstract string Description { get; }
    }

    /// <summary>Which summary value to calculate over which field, and how to show it.</summary>
    public class SummaryDefinition : INotifyPropertyChanged
    {
        private SummaryCalculator _calculator;
        private string _sourceFieldName;
        private string _stringFormat;
        private SummaryDisplayAreas? _displayArea;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Key { get; set; }

        public SummaryCalculator Calculator
        {
            get { return _calculator; }
            set { _calculator = value; Changed("Calculator"); }
        }

        public string SourceFieldName
        {
            get { return _sourceFieldName; }
            set { _sourceFieldName = value; Changed("SourceFieldName"); }
        }

        /// <summary>Composite format for the value, e.g. "{0:N0}"; "{0}" when unset.</summary>
        public string StringFormat
        {
            get { return _stringFormat; }
            set { _stringFormat = value; Changed("StringFormat"); }
        }

        /// <summary>Where the result shows; null takes the source field's setting.</summary>
        public SummaryDisplayAreas? DisplayArea
        {
            get { return _displayArea; }
            set { _displayArea = value; Changed("DisplayArea"); }
        }

        internal FieldLayout Owner { get; set; }

        private void Changed(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            Owner?.OnLayoutChanged();
        }
    }

    public class SummaryDefinitionCollection : ObservableCollection<SummaryDefinition>
    {
        private readonly FieldLayout _owner;

        internal SummaryDefinitionCollection(FieldLayout owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, SummaryDefinition item)
        {
            item.Owner = _owner;
            base.InsertItem(index, item);
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            _owner.OnLayoutChanged();
        }
    }

    /// <summary>The value of one summary definition over one record collection, calculated when first read.</summary>
    public class SummaryResult : INotifyPropertyChanged
    {
        private bool _calculated;
        private object _value;

        internal SummaryResult(SummaryResultCollection parent, SummaryDefinition definition)
        {
            ParentCollection = parent;
            SummaryDefinition = definition;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public SummaryDefinition SummaryDefinition { get; private set; }

        /// <summary>The results this one belongs to; its Records are the records summarized.</summary>
        public SummaryResultCollection ParentCollection { get; private set; }

        internal Field SourceField
        {
            get
            {
                FieldLayout layout = ParentCollection.Records.FieldLayout;
                string name = SummaryDefinition.SourceFieldName;
                return layout == null || name == null || layout.Fields.IndexOf(name) < 0 ? null : layout.Fields[name];
            }
        }

        /// <summary>The calculated value: what the calculator's EndCalculation returned.</summary>
        public object Value
        {
            get
            {
                if (!_calculated)
                {
                    _calculated = true;
                    _value = Calculate();
                }
                return _value;
            }
        }

        /// <summary>The value put through the definition's string format.</summary>
        public string DisplayText
        {
            get
            {
                object value = Value;
                if (value == null)
                    return string.Empty;
                string format = string.IsNullOrEmpty(SummaryDefinition.StringFormat) ? "{0}" : SummaryDefinition.StringFormat;
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, format, value);
            }
        }

        /// <summary>Calculates the value again on the next read.</summary>
        internal void Refresh()
        {
            _calculated = false;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayText"));
        }

        private object Calculate()
        {
            SummaryCalculator calculator = SummaryDefinition.Calculator;
            Field field = SourceField;
            if (calculator == null || field == null)
                return null;
            calculator.BeginCalculation(this);
            foreach (DataRecord record in DataRecords(ParentCollection.Records, field.Owner))
                calculator.Aggregate(record.GetCellValue(field), this, record);
            return calculator.EndCalculation(this);
        }

        private static IEnumerable<DataRecord> DataRecords(RecordCollectionBase records, FieldLayout layout)
        {
            foreach (Record r in records)
            {
                if (r is DataRecord dr)
                {
                    if (dr.FieldLayout == layout && dr.IsFilteredOut != true)
                        yield return dr;
                }
                else if (r is GroupByRecord g)
                {
                    foreach (DataRecord child in DataRecords(g.ChildRecords, layout))
                        yield return child;
                }
            }
        }
    }

    /// <summary>The summary results of a record collection, in definition order; by key too.</summary>
    public class SummaryResultCollection : IEnumerable<SummaryResult>
    {
        private readonly List<SummaryResult> _results = new List<SummaryResult>();
        private readonly int _version;
        private readonly RecordCollectionBase _records;

        internal SummaryResultCollection(RecordCollectionBase records, FieldLayout layout)
        {
            _records = records;
            Layout = layout;
            _version = records.Manager == null ? 0 : records.Manager.Version;
            if (layout != null)
            {
                foreach (SummaryDefinition d in layout.SummaryDefinitions)
                    _results.Add(new SummaryResult(this, d));
            }
        }

        internal FieldLayout Layout { get; private set; }

        /// <summary>The records the results summarize.</summary>
        public RecordCollectionBase Records
        {
            get { return _records; }
        }

        internal bool Stale
        {
            get { return _records.Manager != null && _records.Manager.Version != _version; }
        }

        public int Count
        {
            get { return _results.Count; }
        }

        public SummaryResult this[int index]
        {
            get { return _results[index]; }
        }

        /// <summary>The first result whose definition has the key.</summary>
        public SummaryResult this[string key]
        {
            get
            {
                SummaryResult result = _results.FirstOrDefault(r => r.SummaryDefinition.Key == key);
                if (result == null)
                    throw new KeyNotFoundException("No summary with the key " + key + ".");
                return result;
            }
        }

        public IEnumerator<SummaryResult> GetEnumerator()
        {
            return _results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    [Flags]
    public enum SummaryDisplayAreas
    {
        None = 0,
        Bottom = 2
    }
}
