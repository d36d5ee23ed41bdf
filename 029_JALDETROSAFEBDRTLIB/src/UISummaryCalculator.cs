/*
 * Computes one grid summary value and writes it into a right-aligned text block rather than
 * returning it. The grid calls BeginCalculation, which zeroes SumLong and empties distinctList,
 * then Aggregate once per record, then EndCalculation. The running total and the list live in
 * fields, so the result depends on that call order. SumDivision picks how each record contributes:
 * a record count, distinct or filtered counts keyed on IfField and IfValues, or sums over the
 * TargetValues columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Infragistics;
using Infragistics.Windows.DataPresenter;

using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BDR.TLIB
{
    public class UISummaryCalculator : SummaryCalculator
    {
        /// <summary>
        /// Set from each record passed to Aggregate, and cells are looked up on it by field name.
        /// </summary>
        private DataRecord myCurrentRecord = null;
        /// <summary>
        /// Keeps every added value, duplicates included; distinct counts are recomputed from the
        /// whole list on each add, so the count grows only when a new text appears.
        /// </summary>
        private List<string> distinctList = new List<string>();

        /// <summary>
        /// Mode selector, compared with exact, case-sensitive strings in Aggregate; any value not
        /// listed there, including null, falls through to the plain sum branch.
        /// </summary>
        private string sumDivision;
        private JALDETROTextBlockRight targetControl;
        private string[] targetValues;
        private string targetValue;
        /// <summary>
        /// Running result, reset only by BeginCalculation, so assigning it from outside between
        /// records changes the total.
        /// </summary>
        private Int64 sumLong = 0;

        /// <summary>
        /// Names the cell whose text is tested against IfValues, which are compared by ordinal
        /// string equality.
        /// </summary>
        private string ifField;
        private string[] ifValues;

        public UISummaryCalculator()
        {
        }

        public string SumDivision
        {
            get { return this.sumDivision; }
            set { this.sumDivision = value; }
        }

        public JALDETROTextBlockRight TargetControl
        {
            get { return this.targetControl; }
            set { this.targetControl = value; }
        }

        public string[] TargetValues
        {
            get { return this.targetValues; }
            set { this.targetValues = value; }
        }

        public string TargetValue
        {
            get { return this.targetValue; }
            set { this.targetValue = value; }
        }

        public Int64 SumLong
        {
            get { return this.sumLong; }
            set { this.sumLong = value; }
        }

        public string IfField
        {
            get { return this.ifField; }
            set { this.ifField = value; }
        }

        public string[] IfValues
        {
            get { return this.ifValues; }
            set { this.ifValues = value; }
        }

        public override void Aggregate(object dataValue, SummaryResult summaryResult, Record record)
        {
            myCurrentRecord = record as DataRecord;

            if ("count".Equals(this.sumDivision))
            {
                // Takes the count of the grid's Records collection on every call, so the result
                // does not depend on how many records Aggregate sees.
                JALDETRODataGrid grid = record.DataPresenter as JALDETRODataGrid;

                // 데이터건수
                SumLong = grid.Records.Count;
            }
            else if ("division".Equals(this.sumDivision))
            {
                //IF_FIELD 가 null 이 아니고
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    // Counts distinct IfField texts over all records without filtering on
                    // IfValues; for example, "A", "B", "A" gives 2.
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();

                    distinctList.Add(ifFieldValue);
                    SumLong = distinctList.Distinct().Count();
                }
            }
            else if ("divisionCount".Equals(this.sumDivision))
            {
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();
                    // Adds one per record whose IfField text is in IfValues; with IfValues {"X"}
                    // and rows "X", "Y", "X", the total is 2.
                    if (Array.Exists(IfValues, delegate(string vValue) { return vValue == ifFieldValue; }))
                    {
                        SumLong = SumLong + 1;
                    }
                }
            }
            else if ("divisionSum".Equals(this.sumDivision))
            {
                //IF_FIELD 가 null 이 아니고 IF_FIELD 가 원하는 데이터일때
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();

                    if (Array.Exists(IfValues, delegate(string vValue) { return vValue == ifFieldValue; }))
                    {
                        // Only the first TargetValues entry is summed; a null cell is skipped, and
                        // Int64.Parse throws on a blank or decimal cell.
                        if (myCurrentRecord.Cells[this.TargetValues[0]].Value != null)
                        {
                            SumLong = SumLong + Int64.Parse(myCurrentRecord.Cells[this.TargetValues[0]].Value.ToString());
                        }
                    }
                }
            }
            else if ("distinct".Equals(this.sumDivision))
            {
                //IF_FIELD 가 null 이 아니고 IF_FIELD 가 원하는 데이터일때
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    //fieldValue
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();

                    // Works like "division", except that only texts found in IfValues enter the
                    // list, so the result is at most the number of distinct IfValues.
                    if (Array.Exists(IfValues, delegate(string vValue) { return vValue == ifFieldValue; }))
                    {
                        //fieldValue Distinct 치자
                        distinctList.Add(ifFieldValue);
                        SumLong = distinctList.Distinct().Count();
                    }
                }
            }
            else if ("distinctCount".Equals(this.sumDivision))
            {
                string fieldValue;

                //IF_FIELD 가 null 이 아니고 IF_FIELD 가 원하는 데이터일때
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();

                    if (Array.Exists(IfValues, delegate(string vValue) { return vValue == ifFieldValue; }))
                    {
                        // All TargetValues columns feed the one list, so the same text in two
                        // columns or two records counts once; for example, "10" in two columns
                        // gives 1.
                        foreach (string targetValue in TargetValues)
                        {
                            if (myCurrentRecord.Cells[targetValue].Value != null && myCurrentRecord.Cells[targetValue].Value.ToString() != null)
                            {
                                fieldValue = myCurrentRecord.Cells[targetValue].Value.ToString();

                                distinctList.Add(fieldValue);
                                SumLong = distinctList.Distinct().Count();
                            }
                        }
                    }
                }
            }
            else if ("distinctSum".Equals(this.sumDivision))
            {
                string fieldValue;

                //IF_FIELD 가 null 이 아니고 IF_FIELD 가 원하는 데이터일때
                if (myCurrentRecord.Cells[this.IfField].Value != null && myCurrentRecord.Cells[this.IfField].Value.ToString() != null)
                {
                    string ifFieldValue = myCurrentRecord.Cells[this.IfField].Value.ToString();

                    if (Array.Exists(IfValues, delegate(string vValue) { return vValue == ifFieldValue; }))
                    {
                        // Adds every non-null cell of every TargetValues column of a matching
                        // record; an Int64.Parse failure here is not caught and propagates out of
                        // Aggregate.
                        foreach (string targetValue in TargetValues)
                        {
                            if (myCurrentRecord.Cells[targetValue].Value != null && myCurrentRecord.Cells[targetValue].Value.ToString() != null)
                            {
                                fieldValue = myCurrentRecord.Cells[targetValue].Value.ToString();

                                SumLong = SumLong + Int64.Parse(fieldValue);
                            }
                        }
                    }
                }
            }
            else
            {
                // Sums all TargetValues cells of the record and ignores IfField. A cell that fails
                // to parse writes its message to the console and adds nothing, while the other
                // columns still count; for example, cells "5", "x", "7" add 12.
                Int64 addToSum = 0;

                foreach (string targetValue in TargetValues)
                {
                    try
                    {
                        if (myCurrentRecord.Cells[targetValue].Value != null)
                        {
                            addToSum = addToSum + Int64.Parse(myCurrentRecord.Cells[targetValue].Value.ToString());
                        }
                    }
                    catch (Exception e)
                    {

                        Console.Write(e.Message);
                    }
                }

                // Added once after the loop, so a record's columns are totalled before the running
                // sum changes.
                SumLong = SumLong + addToSum;
            }
        }

        public override void BeginCalculation(SummaryResult summaryResult)
        {
            // Both fields must be reset here because they persist across calculations on the same
            // instance.
            SumLong = 0;
        
            distinctList.Clear();
        }

        public override bool CanProcessDataType(Type dataType)
        {
            // Reports that only numeric field types are supported.
            return Infragistics.Windows.Utilities.IsNumericType(dataType);
        }

        public override string Description
        {
            get { return null; }
        }

        /// <summary>
        /// Fills TargetControl as a side effect. The format "#,##0" turns 1234567 into "1,234,567",
        /// a zero total shows blank, and a negative total keeps its sign, as in "-1,234".
        /// </summary>
        public override object EndCalculation(SummaryResult summaryResult)
        {
            if (SumLong == 0)
            {
                TargetControl.Text = "";
            }
            else
            {
                TargetControl.Text = SumLong.ToString("#,##0");
            }
            return null;
        }

        public override string Name
        {

            get { return null; }
        }
    }
}
