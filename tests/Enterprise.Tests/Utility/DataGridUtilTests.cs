using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// JALDETRODataGridUtil's changed list: GetChangedList hands the grid's records to the util's record walk,
    /// which writes each changed row's state and lists it. The records are made by the grid's record engine
    /// without the WPF grid and tagged as the grid tags them: on load, after an edit, by AddRow and by DeleteRow.
    /// </summary>
    public class DataGridUtilTests
    {
        public class Row
        {
            public string Name { get; set; }

            public int recordState { get; set; }
        }

        /// <summary>
        /// The walk over a record collection. Mono finds a method by decoding the signature of each overload of
        /// its name, and the util's other SetRecordState overloads take the WPF grid, which does not load here.
        /// </summary>
        private static MethodInfo RecordWalk()
        {
            foreach (MethodInfo m in typeof(JALDETRODataGridUtil).GetMethods(BindingFlags.Static | BindingFlags.NonPublic).Where(m => m.Name == "SetRecordState"))
            {
                try
                {
                    if (m.GetParameters()[0].ParameterType == typeof(RecordCollectionBase))
                        return m.MakeGenericMethod(typeof(Row));
                }
                catch (FileNotFoundException)
                {
                }
            }
            return null;
        }

        [Fact]
        public void TheChangedListNamesEachRowsOwnState()
        {
            var rows = new List<Row> { new Row { Name = "kept" }, new Row { Name = "edited" }, new Row { Name = "added" }, new Row { Name = "deleted" } };
            var engine = new RecordEngine(null) { DataSource = rows };
            foreach (var record in engine.Records)
                record.Tag = new AdditionalDataRecordProperties(RecordState.Unchanged, false);
            engine.Records[1].Tag = new AdditionalDataRecordProperties(AdditionalDataRecordProperties.StateAfterEdit(engine.Records[1].Tag), false);
            engine.Records[2].Tag = new AdditionalDataRecordProperties(RecordState.Added, false);
            engine.Records[3].Tag = new AdditionalDataRecordProperties(RecordState.Deleted, false);

            var changed = (ArrayList)RecordWalk().Invoke(null, new object[] { engine.Records, "recordState", true, new object[] { "0", "1", "2", "3" }, true, new ArrayList() });

            Assert.Equal(new[] { "edited", "added", "deleted" }, changed.Cast<Row>().Select(r => r.Name));
            // UnChanged 0, Modified 1, Deleted 2, Added 3
            Assert.Equal(new[] { 0, 1, 3, 2 }, rows.Select(r => r.recordState));
        }
    }
}
